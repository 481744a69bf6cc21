using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

public partial class ExecutiveLogin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void lnklg_Click(object sender, EventArgs e)
    {
        var temp = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);

        URLMessage urlMessage = new URLMessage();

        // Each value is URL-encoded so an '&' or '=' inside it cannot split or add query fields.
        var query = "ExecutiveUserName=" + HttpUtility.UrlEncode(temp.ExecutiveUserName) + "&ExecutiveUserID=" + HttpUtility.UrlEncode(temp.ExecutiveUserID) +
                  "&TokenRights=" + HttpUtility.UrlEncode(temp.TokenRights) + "&AppMode=1";

        var encrypted = urlMessage.Encrypt(query);
        var url = "ExecutiveDashboard.aspx?";
        // The encrypted text becomes the whole query string, with no parameter name.
        url += encrypted;
        // Passing false skips ending the response, so the rest of the page lifecycle still runs.
        Response.Redirect(url, false);
    }
    public class LoginResponse
    {
        public string ExecutiveUserName { set; get; }
        public string ExecutiveUserID { set; get; }
        public string TokenRights { set; get; }
    }
}
