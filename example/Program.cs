/*
 * Builds an invoice with two lines and saves it with SaveInvoice. It prints the InvoiceSave.xml
 * that the save leaves in the current directory, then prints the keyed table for the invoice and
 * for each line.
 */
using System;
using System.Collections;
using System.IO;
using XMLInvoiceDetails;

Invoice invoice = new Invoice();
invoice.ClientName = "Ion Popescu";
invoice.ClientAddress = "Str. Lalelelor 3, Cluj";
invoice.InvoiceNr = 1024;
invoice.InvoiceDate = "2026-12-13";
invoice.TotalCost = "357.00";
// ClientCNP and the other header fields stay null, so they are left out of the file.
invoice.InvoiceItems.Add(new InvoiceItem { ItemNumber = 1, ItemName = "Paper", ItemMessureUnit = "box", NumberOfItems = "2", ItemValue = "100.00", ItemVatValue = "19.00" });
// No unit is set for this line, so it is left out of the file and shows as (null) in this line's
// table.
invoice.InvoiceItems.Add(new InvoiceItem { ItemNumber = 2, ItemName = "Toner", NumberOfItems = "1", ItemValue = "200.00", ItemVatValue = "38.00" });

InvoiceFunctions functions = new InvoiceFunctions();
functions.SaveInvoice(invoice);
Console.WriteLine(File.ReadAllText("InvoiceSave.xml"));

Console.WriteLine();
Console.WriteLine("ConstructKeyedArray:");
Print(functions.ConstructKeyedArray(invoice));
foreach (InvoiceItem item in invoice.InvoiceItems)
{
    Console.WriteLine();
    Console.WriteLine("ConstructKeyedSubArray, line " + item.ItemNumber + ":");
    Print(functions.ConstructKeyedSubArray(item));
}

static void Print(Hashtable table)
{
    // Null fields are kept as keys, hence the (null) text. A Hashtable has no set order, so keys
    // may print in any order.
    foreach (DictionaryEntry entry in table)
        Console.WriteLine("  " + entry.Key + " = " + (entry.Value ?? "(null)"));
}
