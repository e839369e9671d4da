/*
 * Runs an order entry page gated by a second OTP check: until the session holds SecondLevelAuth,
 * only the authentication panel shows. Handlers set that flag, send or modify orders, or enter
 * token sync mode via hidAction; Page_PreRender then picks the visible panels from the flag, the
 * OrdNo query string and the last message. Orders are query-string-style strings, filled into the
 * lookup and entry controls.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class clsOrderEntry : FT.BasePage
{
    protected string strCSS = "", strOtpMsg = "Please enter OTP received on your registered Mobile/e-mail to complete the second level authentication.",
        strCipherOtpMsg, strOtpCaption = "OTP:", strSyncMsg = "to synchronize your token.", strSyncOtpCaption = "Next OTP:", strExAllowed = FT.GenericBL.ConfigManager.EX_ALLOWED;

    protected void Page_Load(object sender, EventArgs e)
    {
        btnAuthenticate.Text = "Authenticate";
        lblErrMsg.Text = "";
        // Sent only on the first GET while unauthenticated, so postbacks keep the OTP being typed
        // valid.
        if (!IsPostBack && Session["SecondLevelAuth"] == null)
            AuthServer.SendOtp();
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        bool auth = Session["SecondLevelAuth"] != null, modify = Request.QueryString["OrdNo"] != null;
        divSecondLevelAuth.Visible = !auth;
        divSecondLevelAuth.Style.Clear();
        divAuthSubmit.Style.Clear();
        divGenPTN.Style.Clear();
        divSynch.Visible = hidAction.Value != "SYNC";
        if (!divSynch.Visible)
            divSync.Style.Clear();
        lookupDiv.Visible = divOEntry.Visible = divConfirmOE.Visible = divConfirm.Visible = divBanned.Visible = auth;
        divSubmit.Visible = auth && !modify;
        divModify.Visible = auth && modify;
        divConfirmOE.Style["display"] = divConfirm.Style["display"] = "none";
        // Shown only when the last Send returned BanPeriod, so the user can confirm or cancel.
        divBanned.Attributes["style"] = lblErrMsg.Text == OrderServer.BanPeriod ? "" : "display:none;";
        // A posted hidOrder wins; OrdNo 0 from a missing or bad query string makes Get return
        // null.
        string order = hidOrder.Value != "" ? hidOrder.Value : OrderServer.Get(OrdNo);
        if (auth && order != null)
            FillForm(order);
        else if (auth && modify)
            lblErrMsg.Text = string.Format(OrderServer.NotFound, OrdNo);
    }

    int OrdNo
    {
        // TryParse leaves 0 for a missing or non-numeric value, which Send treats as a new order.
        get { int ordNo; int.TryParse(Request.QueryString["OrdNo"], out ordNo); return ordNo; }
    }

    // Fills the lookup and the form with the fields of an order string.
    void FillForm(string order)
    {
        NameValueCollection fields = HttpUtility.ParseQueryString(order);
        foreach (Control uc in new Control[] { LookupUC, OEUC })
            foreach (Control c in uc.Controls)
            {
                HtmlSelect list = c as HtmlSelect;
                if (list != null)
                {
                    // A value absent from a dropdown is added first so it can be selected.
                    if (list.Items.FindByValue(fields[c.ID]) == null)
                        list.Items.Add(fields[c.ID]);
                    list.Value = fields[c.ID];
                }
                else if (c is HtmlInputControl)
                    ((HtmlInputControl)c).Value = fields[c.ID];
            }
    }

    protected void btnConfirm_Click(object sender, EventArgs e)
    {
        // Unconfirmed, so a symbol on the ban list returns BanPeriod and nothing is stored.
        lblErrMsg.Text = OrderServer.Send(hidOrder.Value, OrdNo, false);
    }

    protected void btnBannedConfirm_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = OrderServer.Send(hidOrder.Value, OrdNo, true);
    }

    protected void btnBannedCancel_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "Order not sent.";
    }

    protected void hylSync_Click(object sender, EventArgs e)
    {
        hidAction.Value = "SYNC";
    }

    protected void btnAuthenticate_Click(object sender, EventArgs e)
    {
        if (txtOtp1.Value == "")
            lblErrMsg.Text = "Please enter OTP.";
        else if (hidAction.Value == "SYNC" ? AuthServer.Sync(txtOtp1.Value, txtOtp2.Value) : AuthServer.Check(txtOtp1.Value))
            Session["SecondLevelAuth"] = true;
        else
            lblErrMsg.Text = "Invalid OTP";
    }

    protected void hpGenerateCipher_Click(object sender, EventArgs e)
    {
        // Replaces the current OTP, so the one sent before it no longer passes Check.
        AuthServer.SendOtp();
        strCipherOtpMsg = "A new OTP has been sent.";
    }
}
