var OE_FIELDS = '#divLookup :input, #divOEntry :input', OE_FORM = '#lookupDiv, #divOEntry, #divSubmit, #divModify';

function Field(id) {
    return $('#LookupUC_' + id + ', #OEUC_' + id).val();
}

// The first rule that the order breaks, or nothing.
function OrderError() {
    var instrument = Field('DDLInstrument'), ordType = Field('ddlOrdType'), qty = Field('txtQtyLot'), option = /^OPT/.test(instrument);
    var rules = [
        [Field('txtSymbol') != '', 'Please enter Symbol.'],
        [/^\d+$/.test(qty) && qty > 0, 'Please enter a valid Qty./Lot.'],
        [!/^(LIMIT|SL)$/.test(ordType) || Field('txtPrice') > 0, 'Please enter Price.'],
        [!/^SL/.test(ordType) || Field('txtTrigPrice') > 0, 'Please enter Trig.Price.'],
        [!/^(FUT|OPT)/.test(instrument) || Field('txtExpDate') != '', 'Please enter Exp. Date.'],
        [!option || Field('txtStrkPrice') > 0, 'Please enter Str. Price.'],
        [!option || Field('ddlOptType') != '', 'Please select Opt. Type.']
    ];
    for (var i = 0; i < rules.length; i++)
        if (!rules[i][0]) return rules[i][1];
}

function SubmitOrder() {
    var error = OrderError();
    $('#lblErrMsg').text(error || '');
    if (!error) {
        $(OE_FIELDS).each(function () {
            var value = $(this).val();
            $('#lbl' + this.id.replace(/.*_(txt|ddl|DDL)/, '').replace('Market', 'Exchange')).text(value).parent().toggle(value != '');
        });
        $(OE_FORM).hide();
        $('#divConfirmOE, #divConfirm').show();
    }
    return false;
}

function ModifyOrder() {
    return SubmitOrder();
}

function CancelOrderClick() {
    $('#divConfirmOE, #divConfirm').hide();
    $(OE_FORM).show();
    return false;
}

// Puts the order, each field of the form, into one order string that btnConfirm posts back.
function SendOrderString() {
    var order = {};
    $(OE_FIELDS).each(function () { order[this.id.replace(/.*_/, '')] = $(this).val(); });
    $('#hidOrder').val($.param(order));
    return true;
}

function ClearOrder() {
    $(OE_FIELDS).filter('input').val('').end().filter('select').prop('selectedIndex', 0).trigger('change');
    $('#lblErrMsg').text('');
    return false;
}
