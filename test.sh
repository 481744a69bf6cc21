# Posts a login as the page's script does and checks the redirect.
dotnet build src || exit 1
lighttpd -D -f lighttpd.conf & trap "kill $!" EXIT
l=$(curl -si --retry 20 --retry-connrefused localhost:8080/ExecutiveLogin.aspx -d __EVENTTARGET=lnklg \
--data-urlencode '__EVENTARGUMENT={"ExecutiveUserName":"annlee","ExecutiveUserID":"7","TokenRights":"rw"}' | grep -i ^location)
echo "$l"
[[ $l =~ /ExecutiveDashboard\.aspx\?[A-Za-z0-9_-]{60,}.$ && ! $l =~ annlee|AppMode ]] && echo "1 passed, 0 failed"
