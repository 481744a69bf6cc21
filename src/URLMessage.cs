/*
 * Wraps text as a URL-safe token protected by the machine key.
 */
using System.Text;
using System.Web;
using System.Web.Security;

public class URLMessage
{
    public string Encrypt(string text)
    {
        // Protect yields binary bytes, so UrlTokenEncode turns them into URL-safe text.
        return HttpServerUtility.UrlTokenEncode(MachineKey.Protect(Encoding.UTF8.GetBytes(text)));
    }
}
