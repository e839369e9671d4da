using System;

public partial class clsOrderEntry : FT.BasePage
{
    protected string strCSS = "", strOtpMsg, strCipherOtpMsg, strOtpCaption, strSyncMsg, strSyncOtpCaption, strExAllowed;

    protected void btnBannedConfirm_Click(object sender, EventArgs e) { }

    protected void btnBannedCancel_Click(object sender, EventArgs e) { }

    protected void hylSync_Click(object sender, EventArgs e) { }

    protected void btnAuthenticate_Click(object sender, EventArgs e) { }

    protected void hpGenerateCipher_Click(object sender, EventArgs e) { }
}
