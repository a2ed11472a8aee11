/*
 * Turns an Invoice into an XML file on disk, or into Hashtables keyed by field name, one for the
 * invoice header and one for a single line item. Each method takes object and casts it inside, so
 * a wrong argument type fails at run time, not at compile time. The header Hashtable leaves out
 * InvoiceItems, so a caller walks that list and passes each element to ConstructKeyedSubArray.
 */
using System.Xml.Serialization;
using System.IO;
using System.Collections;

namespace XMLInvoiceDetails
{
	public class InvoiceFunctions
	{
		/// <summary>
		/// Writes InvoiceSave.xml in the process's current directory and replaces any file already
		/// there. The using declaration disposes the writer when the method ends, which flushes the
		/// XML. The serializer is built for Invoice, so any other argument type makes Serialize
		/// throw.
		/// </summary>
		public void SaveInvoice(object Inv)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Invoice)); 
			using TextWriter writer = new StreamWriter("InvoiceSave.xml"); 
			serializer.Serialize(writer, Inv); 
		}

		public Hashtable ConstructKeyedArray(object inv)
		{
			// A null argument passes this cast but fails at the first field read; a non-Invoice
			// argument throws InvalidCastException here.
			Invoice invoice = (Invoice)inv;
			// Keys are the field names spelled exactly as declared. Hashtable.Add throws on a
			// repeated key, and null field values are stored as null. Enumeration does not follow
			// insertion order. InvoiceNr is stored as a boxed long and InvoicePaiedByOP as a boxed
			// int; the rest are strings.
			Hashtable Dictionary = new Hashtable();
			Dictionary.Add("ClientName",invoice.ClientName);
            Dictionary.Add("ClientAddress", invoice.ClientAddress);
            Dictionary.Add("ClientCNP", invoice.ClientCNP);
            Dictionary.Add("CompanyNrReg", invoice.CompanyNrReg);
            Dictionary.Add("CompanyCUI", invoice.CompanyCUI);
            Dictionary.Add("ContractNR", invoice.ContractNR);
            Dictionary.Add("ContractDate", invoice.ContractDate);
            Dictionary.Add("xchRATE", invoice.xchRATE);
            Dictionary.Add("CompanyBankAccount", invoice.CompanyBankAccount);
            Dictionary.Add("CompanyBank", invoice.CompanyBank);
            Dictionary.Add("County", invoice.County);
            Dictionary.Add("InvoiceNr", invoice.InvoiceNr);
            Dictionary.Add("InvoiceDate", invoice.InvoiceDate);
            Dictionary.Add("InvoiceVatQuoata", invoice.InvoiceVatQuoata);
            Dictionary.Add("InvoiceCreator", invoice.InvoiceCreator);
            Dictionary.Add("InvoiceCreatorCNP", invoice.InvoiceCreatorCNP);
            Dictionary.Add("InvoiceClientBI_Series", invoice.InvoiceClientBI_Series);
            Dictionary.Add("InvoiceClientBI_Nr", invoice.InvoiceClientBI_Nr);
            Dictionary.Add("InvoiceClientBI_ReleasedBy", invoice.InvoiceClientBI_ReleasedBy);
            Dictionary.Add("InvoiceReleaseDate", invoice.InvoiceReleaseDate);
            Dictionary.Add("InvoiceReleaseTime", invoice.InvoiceReleaseTime);
            Dictionary.Add("InvoicePaiedByOP", invoice.InvoicePaiedByOP);
            Dictionary.Add("TotalAmountString", invoice.TotalAmountString);
            Dictionary.Add("TotalAmountValue", invoice.TotalAmountValue);
            Dictionary.Add("TotalAmountVat", invoice.TotalAmountVat);
            Dictionary.Add("TotalCost", invoice.TotalCost);
            Dictionary.Add("ReceiptRep", invoice.ReceiptRep);
            Dictionary.Add("ReceiptNr", invoice.ReceiptNr);
			return Dictionary;
		}

        public Hashtable ConstructKeyedSubArray(object invitem)
        {
            // Same rules as ConstructKeyedArray: ItemNumber is stored as a boxed int, and the
            // other five values are strings or null.
            InvoiceItem inv_item = (InvoiceItem)invitem;
            Hashtable Dictionary = new Hashtable();
            Dictionary.Add("ItemNumber",inv_item.ItemNumber);
            Dictionary.Add("ItemName",inv_item.ItemName);
            Dictionary.Add("ItemMessureUnit",inv_item.ItemMessureUnit);
            Dictionary.Add("NumberOfItems",inv_item.NumberOfItems);
            Dictionary.Add("ItemValue",inv_item.ItemValue);
            Dictionary.Add("ItemVatValue",inv_item.ItemVatValue);
            return Dictionary;
        }

	}
}
