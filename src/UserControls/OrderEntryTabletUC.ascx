<%@ control language="C#" %>
<div>Ord. Side: <select id="ddlOrdSide" runat="server"><option>BUY</option><option>SELL</option></select></div>
<div>Ord. Type: <select id="ddlOrdType" runat="server"><option>LIMIT</option><option>MARKET</option><option>SL</option><option>SL-M</option></select></div>
<div>Qty./Lot: <input type="text" id="txtQtyLot" runat="server" /></div>
<div>Price: <input type="text" id="txtPrice" runat="server" /></div>
<div>Disc Qty./Lot: <input type="text" id="txtDiscQty" runat="server" /></div>
<div>Trig.Price: <input type="text" id="txtTrigPrice" runat="server" /></div>
<div>Prot.%: <input type="text" id="txtProt" runat="server" /></div>
<div>Prod.Type: <select id="ddlProdType" runat="server"><option>CNC</option><option>MIS</option><option>NRML</option></select></div>
<div>Validity: <select id="ddlValidity" runat="server"><option>DAY</option><option>IOC</option><option>GTD</option></select></div>
<div>Days: <input type="text" id="txtDays" runat="server" /></div>
<div>COL: <input type="text" id="txtCOL" runat="server" /></div>
