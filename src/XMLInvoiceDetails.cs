/*
 * Defines an invoice and its line items in a form XmlSerializer can map, then writes one invoice
 * to an XML file. Scalar fields become attributes, and line items become InvoiceItem elements
 * inside an InvoiceItems wrapper. The writer is closed by the using declaration when SaveInvoice
 * returns.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.Serialization;

namespace XMLInvoiceDetails
{
	public class InvoiceItem
	{

		[XmlAttribute] public int ItemNumber;
		[XmlAttribute] public string ItemName;
		[XmlAttribute] public string ItemMessureUnit;
		[XmlAttribute] public string NumberOfItems;
		[XmlAttribute] public string ItemValue;
		[XmlAttribute] public string ItemVatValue;
	}

	public class Invoice
	{
		[XmlAttribute] public string ClientName;
		[XmlAttribute] public string ClientAddress;
		[XmlAttribute] public string ClientCNP;
		[XmlAttribute] public string CompanyNrReg;
		[XmlAttribute] public string CompanyCUI;
		[XmlAttribute] public string ContractNR;
		[XmlAttribute] public string ContractDate;
		[XmlAttribute] public string xchRATE;
		[XmlAttribute] public string CompanyBankAccount;
		[XmlAttribute] public string CompanyBank;
		[XmlAttribute] public string County;
		[XmlAttribute] public long   InvoiceNr;
		[XmlAttribute] public string InvoiceDate;
		[XmlAttribute] public string InvoiceVatQuoata;
		[XmlAttribute] public string InvoiceCreator;
		[XmlAttribute] public string InvoiceCreatorCNP;
		[XmlAttribute] public string InvoiceClientBI_Series;
		[XmlAttribute] public string InvoiceClientBI_Nr;
		[XmlAttribute] public string InvoiceClientBI_ReleasedBy;
		[XmlAttribute] public string InvoiceReleaseDate;
		[XmlAttribute] public string InvoiceReleaseTime;
		[XmlAttribute] public int InvoicePaiedByOP;
		[XmlAttribute] public string TotalAmountString;
		[XmlAttribute] public string TotalAmountValue;
		[XmlAttribute] public string TotalAmountVat;
		[XmlAttribute] public string TotalCost;
		[XmlAttribute] public string ReceiptRep;
		[XmlAttribute] public string ReceiptNr;

		/// <summary>
		/// Only InvoiceItem is mapped for this untyped list, so adding any other object type makes
		/// Serialize throw.
		/// </summary>
		[XmlArray("InvoiceItems")]
		[XmlArrayItem("InvoiceItem",typeof(InvoiceItem))] 
		public ArrayList InvoiceItems = new ArrayList();
	}

	#region xml invoice save
	public class InvoiceFunctions
	{
		/// <summary>
		/// Inv is typed as Object, but the serializer is built for Invoice, so passing any other
		/// type fails at Serialize.
		/// </summary>
		public void SaveInvoice(Object Inv)
		{
			// The relative file name resolves against the current directory, and each save
			// overwrites the previous file.
			XmlSerializer xs = new XmlSerializer(typeof(Invoice));
			using TextWriter tw = new StreamWriter("InvoiceSave.xml");
			xs.Serialize(tw,Inv);
		}
	}
	#endregion
}
