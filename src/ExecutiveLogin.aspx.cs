/*
 * Turns posted JSON login details into a query string with AppMode=1, passes it through
 * URLMessage.Encrypt, and redirects to ExecutiveDashboard.aspx with the result.
 */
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
        // The JSON property names must match LoginResponse's properties to be filled.
        var login = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);

        URLMessage urlMessage = new URLMessage();

        // Each value is URL-encoded so an & or = inside it cannot split the query.
        var query = "ExecutiveUserName=" + HttpUtility.UrlEncode(login.ExecutiveUserName) + "&ExecutiveUserID=" + HttpUtility.UrlEncode(login.ExecutiveUserID) +
                  "&TokenRights=" + HttpUtility.UrlEncode(login.TokenRights) + "&AppMode=1";

        var encrypted = urlMessage.Encrypt(query);
        var url = "ExecutiveDashboard.aspx?";
        url += encrypted;
        // Passing false lets the page finish its lifecycle instead of aborting the request thread.
        Response.Redirect(url, false);
    }
    public class LoginResponse
    {
        public string ExecutiveUserName { set; get; }
        public string ExecutiveUserID { set; get; }
        public string TokenRights { set; get; }
    }
}
