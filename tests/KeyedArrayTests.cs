/*
 * Checks that the invoice and item tables hold a key for every field and keep each value's own
 * type, and that the invoice table rejects other objects.
 */
using System;
using System.Collections;
using XMLInvoiceDetails;
using Xunit;

public class KeyedArrayTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so no test shares this one.
    /// </summary>
    private readonly InvoiceFunctions functions = new InvoiceFunctions();

    [Fact]
    public void InvoiceTableHasOneKeyPerField()
    {
        Invoice invoice = new Invoice { ClientName = "Ion", ReceiptNr = "R9", InvoiceNr = 7, InvoicePaiedByOP = 1 };

        Hashtable table = functions.ConstructKeyedArray(invoice);

        // Only four fields are set, yet all 28 are keys; the unset ones map to null.
        Assert.Equal(28, table.Count);
        Assert.Equal("Ion", table["ClientName"]);
        Assert.Equal("R9", table["ReceiptNr"]);
        // The number is boxed as a long and the flag below as an int, so a different stored type
        // fails here.
        Assert.Equal(7L, Assert.IsType<long>(table["InvoiceNr"]));
        Assert.Equal(1, Assert.IsType<int>(table["InvoicePaiedByOP"]));
        Assert.True(table.ContainsKey("ClientAddress"));
        Assert.Null(table["ClientAddress"]);
    }

    [Fact]
    public void ItemTableHasOneKeyPerField()
    {
        InvoiceItem item = new InvoiceItem { ItemNumber = 3, ItemName = "Paper", ItemVatValue = "19" };

        Hashtable table = functions.ConstructKeyedSubArray(item);

        Assert.Equal(6, table.Count);
        Assert.Equal(3, Assert.IsType<int>(table["ItemNumber"]));
        Assert.Equal("Paper", table["ItemName"]);
        Assert.Equal("19", table["ItemVatValue"]);
        Assert.True(table.ContainsKey("ItemMessureUnit"));
        Assert.Null(table["ItemMessureUnit"]);
    }

    [Fact]
    public void InvoiceTableRefusesAnythingButAnInvoice()
    {
        // A non-Invoice argument must fail with InvalidCastException, while null gets past the
        // cast and must fail with NullReferenceException.
        Assert.Throws<InvalidCastException>(() => functions.ConstructKeyedArray(new InvoiceItem()));
        Assert.Throws<NullReferenceException>(() => functions.ConstructKeyedArray(null));
    }
}
