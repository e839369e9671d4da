<%@ page language="C#" autoeventwireup="true" codefile="~/Trading/OrderEntry.aspx.cs" inherits="clsOrderEntry" enableeventvalidation="false" contenttype="text/html" %>

<%@ register assembly="FTWebControl" namespace="FTWebControl" tagprefix="FT" %>

<%@ register src="../UserControls/HeaderMUC.ascx" tagname="HeaderMUC" tagprefix="uc3" %>

<%@ register src="../UserControls/FooterMUC.ascx" tagname="FooterMUC" tagprefix="uc2" %>
<%@ register src="../UserControls/LookupUCTablet.ascx" tagname="LookupUC" tagprefix="uc1" %>
<%@ register src="../UserControls/PageMenuMUC.ascx" tagname="PageMenu" tagprefix="uc4" %>  

<%@ register src="../UserControls/OrderEntryTabletUC.ascx" tagname="OrderEntry" tagprefix="uc5" %>
<?xml version="1.0" encoding="UTF-8" ?>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml" xml:lang="en">
<head>
    <title>
        Order Entry
    </title>
    <meta name="viewport" content="width=device-width; initial-scale=1.0; maximum-scale=1.0; user-scalable=no;" />
    <%=strCSS%>   
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>jquery.min.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>jquery.simplemodal.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>OrderEntryTablet.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>Function.js"></script> 
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>Lookup.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>Constants.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>Global.js"></script>  
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>jquery-ui-custom.min.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>all-in-one.js"></script>
    <script type="text/javascript" src="<%=FT.BasePage.JSFolder%>setup.js"></script>
    <script  type="text/javascript" src="<%=FT.BasePage.JSFolder%>main.js"></script>
    
</head>
<body class="bc11" onload="window.scrollTo(0,0);" >
    <form id="frmMOE" runat="server">
    <input id="hidSelToken" type="hidden" runat="server" />
    <input id="hidSelSegId" type="hidden" runat="server" />
    <input id="hidOrder" type="hidden" runat="server" />
    <input type="hidden" runat="server" id="hidPageName" value="OrderEntryTablet" />
    
    <uc3:HeaderMUC ID="HUC" runat="server" Visible="false" />
    <div style="visibility: hidden">
        <FT:FTWebLabel ID="PageTitleM" runat="server" Text="Order Entry">
        </FT:FTWebLabel>
    </div>       
    
    <div class="tabshow">               
        <div id="lookupDiv" runat="server"  class="toogle_box">
            <div class="toggle closed_toggle">
                <div class="icon">
                    <span>&nbsp; </span> 
                </div>
            </div>
            <div class="toggle_container">
                <div id="divLookup" class="bc11">
                 <uc1:LookupUC ID="LookupUC" runat="server" />
                </div>
            </div>
        </div>
  </div>      
  
            <ul class="slider uldesign clearfix pB05">
                <li class="slide bc11">
                    <div class="clear bd taC">
                        <FT:FTWebLabel ID="lblErrMsg" runat="server" 
                            CssClass="tcR">
                        </FT:FTWebLabel>
                    </div>
                     
                <div id="dvcontent" class="clear bd taC tcR" >  
                </div> 
                  <asp:ValidationSummary ID="vsOE" runat="server" 
                      EnableClientScript="true">
                  </asp:ValidationSummary>    
          
                  
                    <div id="divOEntry" runat="server">
                        <uc5:OrderEntry ID="OEUC" runat="server" />
                    </div>
                    <div id="divConfirmOE" runat="server"  class="flLt">
                        <div id="trOrdSide" runat="server">
                            Ord. Side:
                            <FT:FTWebLabel runat="server" ID="lblOrdSide" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trExchange" runat="server">
                            Exchange:
                            <FT:FTWebLabel runat="server" ID="lblExchange" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trInstrument" runat="server">
                            Instrument:
                            <FT:FTWebLabel runat="server" 
                                ID="lblInstrument" Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trSymbol" runat="server">
                            Symbol:
                            <FT:FTWebLabel runat="server" ID="lblSymbol" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trSeries" runat="server">
                            Series:
                            <FT:FTWebLabel runat="server" ID="lblSeries" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trExpDate" runat="server">
                            Exp. Date:
                            <FT:FTWebLabel runat="server" ID="lblExpDate" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trStrPrice" runat="server">
                            Str. Price:
                            <FT:FTWebLabel runat="server" 
                                ID="lblStrkPrice" Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trOptType" runat="server">
                            Opt. Type:
                            <FT:FTWebLabel runat="server" ID="lblOptType" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trOrdType" runat="server">
                            Ord. Type:
                            <FT:FTWebLabel runat="server" ID="lblOrdType" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trQty" runat="server">
                            Qty./Lot:
                            <FT:FTWebLabel runat="server" ID="lblQtyLot" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trPrice" runat="server">
                            Price:
                            <FT:FTWebLabel runat="server" ID="lblPrice" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trDiscQty" runat="server">
                            Disc Qty./Lot:
                            <FT:FTWebLabel runat="server" 
                                ID="lblDiscQty" Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trTrigPrice" runat="server">
                            Trig.Price:
                            <FT:FTWebLabel runat="server" 
                                ID="lblTrigPrice" Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trProt" runat="server">
                            Prot.%:
                            <FT:FTWebLabel runat="server" ID="lblProt" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trProdType" runat="server">
                            Prod.Type:
                            <FT:FTWebLabel runat="server" ID="lblProdType" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trValidity" runat="server">
                            Validity:
                            <FT:FTWebLabel runat="server" ID="lblValidity" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trDays" runat="server">
                            Days:
                            <FT:FTWebLabel runat="server" ID="lblDays" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                        <div id="trCOL" runat="server">
                            COL:
                            <FT:FTWebLabel runat="server" ID="lblCOL" 
                                Text="Label">
                            </FT:FTWebLabel>
                        </div>
                    </div>
                    <div class="row">
                    </div>
                    <div id="divSubmit" runat="server" class="belowbuttons taC">
                        <p>
                            <FT:FTWebButton runat="server" ID="btnSubmit" 
                                Text="Submit" OnClientClick="javascript:return SubmitOrder();" 
                                CssClass="btn1">
                            </FT:FTWebButton>
                            <FT:FTWebButton runat="server" 
                                CausesValidation="False" ID="btnClear" Text="Clear" 
                                OnClientClick="javascript:return ClearOrder();" CssClass="btn1">
                            </FT:FTWebButton>
                        </p>
                    </div>
                    <div id="divModify" runat="server" class="belowbuttons taC">
                        <FT:FTWebButton runat="server" ID="btnModify" 
                            Text="Modify" OnClientClick="javascript:return ModifyOrder();" 
                            CssClass="btn1">
                        </FT:FTWebButton>
                        <FT:FTWebButton runat="server" ID="btnClear1" 
                            Text="Clear" CausesValidation="False" OnClientClick="javascript:return ClearOrder();" 
                            CssClass="btn1">
                        </FT:FTWebButton>
                    </div>
                    <div id="divConfirm" runat="server" class="belowbuttons taC">
                        <p>
                            <FT:FTWebButton runat="server" ID="btnConfirm" 
                                Text="Confirm" onclick="btnConfirm_Click" OnClientClick="javascript:return SendOrderString();" 
                                CssClass="btn1">
                            </FT:FTWebButton>
                            <FT:FTWebButton runat="server" 
                                CausesValidation="False" ID="btnCancel" Text="Cancel" 
                                OnClientClick="javascript:return CancelOrderClick();" CssClass="btn1">
                            </FT:FTWebButton>
                        </p>
                    </div>
                    <div id="divBanned" runat="server" class="pA2" style="display:none;">
                        <FT:FTWebButton runat="server" ID="btnBannedConfirm" 
                            Text="Confirm" onclick="btnBannedConfirm_Click" CssClass="btn">
                        </FT:FTWebButton>
                        <FT:FTWebButton runat="server" 
                            CausesValidation="False" ID="btnBannedCancel" Text="Cancel" 
                            onclick="btnBannedCancel_Click" CssClass="btn">
                        </FT:FTWebButton>
                    </div>
                </li>
            </ul>
            <div runat="server" ID="divSecondLevelAuth" 
                style="display: none;visibility:hidden;">
                <div class="box pB4 pL4 pR4 pT4">
                    <div class="pA2">
                        <div class="row">
                            <span class="txtbd lnkTxtB">
                                <%=strOtpMsg%>
                                <%--Admin Setting --%>
                                <%-- Please enter OTP received on your registered Mobile/e-mail to complete the first level authentication. --%>
                                <%=strCipherOtpMsg%>
                            </span>
                        </div>
                        <br />
                        <div class="row">
                            <div class="label flLtWd125 pL2 mT4" runat="server" id="lblOtp1">
                                <%=strOtpCaption%></div>
                            <div class="flLtWd150">
                                <input type="text" runat="server" id="txtOtp1" MaxLength="30" class="txtboxSizeNormal" />
                            </div>
                        </div>
                        <div class="row" runat="server" id="divSynch">
                            <asp:LinkButton runat="server" ID="hylSync" CssClass="txtbd lnkTxtB" 
                                Text="Click Here " CausesValidation="False" OnClick="hylSync_Click"></asp:LinkButton>
                            <%=strSyncMsg%>
                        </div>
                        <div id="divSync" runat="server" class="row" style="display: none;">
                            <div id="lblOtp2" runat="server" class="label flLtWd125 pL2 mT4">
                                <%=strSyncOtpCaption%>
                            </div>
                            <div class="flLtWd150">
                                <input type="text" runat="server" id="txtOtp2" MaxLength="30" class="txtboxSizeNormal" />
                            </div>
                        </div>
                        <div runat="server" id="divAuthSubmit" class="mL4 mT6 mB4 txtLf row" style="display: none">
                            <FT:FTWebButton runat="server" ID="btnAuthenticate" 
                                CssClass="btn" CausesValidation="False" onclick="btnAuthenticate_Click">
                            </FT:FTWebButton>
                        </div>
                        <div runat="server" id="divGenPTN" class="row flRt txtbd" style="display: none;">
                            <FT:FTWebLinkButton runat="server" ID="hpGenerateCipher" 
                                Text="Generate Cipher" CausesValidation="False" CssClass="lnkTxt" 
                                onclick="hpGenerateCipher_Click">
                            </FT:FTWebLinkButton>
                        </div>
                        <input type="hidden" runat="server" id="hidAction" />
                    </div>
                </div>
            </div>
            <br />
            <uc4:PageMenu ID="PMUC" runat="server" Visible="false"  />
            <div id="divUserStatus" runat="server" style="display: none;"> </div>
            <br />
            <%if (FT.GenericBL.ConfigManager.LBS_INNERPAGE_FOOTER_ACTIVATION == "ON")%>
            <%{%>
            <uc2:FooterMUC ID="FUC" runat="server"  Visible="false" />
            <%}%>
    </form>
</body>
</html>
<script language="javascript" type="text/javascript">
    sTabletPgName = "OrderEntry";
    CONST_EX_ALLOWED = '<%=strExAllowed%>';
    strImgUrl = '<%= FT.BasePage.IMAGESFolder %>';
    LoadExchInstrument('LookupUC_DDLMarket', 'LookupUC_DDLInstrument');    
</script>
