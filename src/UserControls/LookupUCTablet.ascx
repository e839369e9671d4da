<%@ control language="C#" %>
<div>Exchange: <select id="DDLMarket" runat="server"></select></div>
<div>Instrument: <select id="DDLInstrument" runat="server"></select></div>
<div>Symbol: <input type="text" id="txtSymbol" runat="server" /></div>
<div>Series: <input type="text" id="txtSeries" runat="server" /></div>
<div>Exp. Date: <input type="text" id="txtExpDate" runat="server" /></div>
<div>Str. Price: <input type="text" id="txtStrkPrice" runat="server" /></div>
<div>Opt. Type: <select id="ddlOptType" runat="server"><option></option><option>CE</option><option>PE</option></select></div>
