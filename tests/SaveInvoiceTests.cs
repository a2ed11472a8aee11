using System;
using System.IO;
using System.Xml.Serialization;
using XMLInvoiceDetails;
using Xunit;

// SaveInvoice writes to the current directory, so every test that saves sits in this class,
// whose tests never run in parallel with each other, each in a fresh temporary folder.
public class SaveInvoiceTests : IDisposable
{
    private readonly string previous = Directory.GetCurrentDirectory();
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;

    public SaveInvoiceTests() => Directory.SetCurrentDirectory(folder);

    public void Dispose()
    {
        Directory.SetCurrentDirectory(previous);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void SavedFileReadsBackWithItsLinesAndLeavesNullFieldsOut()
    {
        Invoice invoice = new Invoice { ClientName = "Ion", InvoiceNr = 7 };
        invoice.InvoiceItems.Add(new InvoiceItem { ItemNumber = 1, ItemName = "Paper" });
        invoice.InvoiceItems.Add(new InvoiceItem { ItemNumber = 2, ItemName = "Toner" });

        new InvoiceFunctions().SaveInvoice(invoice);

        string xml = File.ReadAllText("InvoiceSave.xml");
        Assert.Contains("ClientName=\"Ion\"", xml);
        Assert.DoesNotContain("ClientAddress", xml);
        Assert.DoesNotContain("ItemMessureUnit", xml);
        using StreamReader reader = new StreamReader("InvoiceSave.xml");
        Invoice read = (Invoice)new XmlSerializer(typeof(Invoice)).Deserialize(reader);
        Assert.Equal(7, read.InvoiceNr);
        Assert.Null(read.ClientAddress);
        Assert.Equal(2, read.InvoiceItems.Count);
        InvoiceItem second = Assert.IsType<InvoiceItem>(read.InvoiceItems[1]);
        Assert.Equal(2, second.ItemNumber);
        Assert.Equal("Toner", second.ItemName);
    }

    [Fact]
    public void SaveFailsForAnythingButAnInvoiceOfInvoiceItems()
    {
        InvoiceFunctions functions = new InvoiceFunctions();
        Assert.Throws<InvalidOperationException>(() => functions.SaveInvoice(new InvoiceItem()));

        Invoice invoice = new Invoice();
        invoice.InvoiceItems.Add("not an item");
        Assert.Throws<InvalidOperationException>(() => functions.SaveInvoice(invoice));
        // The failed save must have closed its file, so it can be opened for sole use.
        File.Open("InvoiceSave.xml", FileMode.Open, FileAccess.Read, FileShare.None).Dispose();
    }
}
