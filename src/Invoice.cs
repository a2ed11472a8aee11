/*
 * Defines an invoice and its line items as public fields laid out for XmlSerializer. Scalar fields
 * are written as attributes on the element, and the line items are written as a nested list.
 * InvoiceFunctions writes an Invoice to XML and flattens the invoice and each item into Hashtables
 * keyed by field name.
 */
using System.Xml.Serialization;
using System.Collections;




namespace XMLInvoiceDetails
{
    /// <summary>
    /// One invoice line. Every field is written as an XML attribute, and quantities and amounts are
    /// held as text, so this type does no arithmetic or number formatting on them.
    /// </summary>
    public class InvoiceItem
    {
        [XmlAttribute]
        public int ItemNumber;
        [XmlAttribute]
        public string ItemName;
        [XmlAttribute]
        public string ItemMessureUnit;
        [XmlAttribute]
        public string NumberOfItems;
        [XmlAttribute]
        public string ItemValue;
        [XmlAttribute]
        public string ItemVatValue;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor for each type it handles; fields
        /// start as 0 or null.
        /// </summary>
        public InvoiceItem()
        {

        }
    }

	public class Invoice
	{

        [XmlAttribute]
        public string ClientName;
        [XmlAttribute]
        public string ClientAddress;
        [XmlAttribute]
        public string ClientCNP;
        [XmlAttribute]
        public string CompanyNrReg;
        [XmlAttribute]
        public string CompanyCUI;
        [XmlAttribute]
        public string ContractNR;
        [XmlAttribute]
        public string ContractDate;
        [XmlAttribute]
        public string xchRATE;
        [XmlAttribute]
        public string CompanyBankAccount;
        [XmlAttribute]
        public string CompanyBank;
        [XmlAttribute]
        public string County;
        [XmlAttribute]
        public long InvoiceNr;
        [XmlAttribute]
        public string InvoiceDate;
        [XmlAttribute]
        public string InvoiceVatQuoata;
        [XmlAttribute]
        public string InvoiceCreator;
        [XmlAttribute]
        public string InvoiceCreatorCNP;
        [XmlAttribute]
        public string InvoiceClientBI_Series;
        [XmlAttribute]
        public string InvoiceClientBI_Nr;
        [XmlAttribute]
        public string InvoiceClientBI_ReleasedBy;
        [XmlAttribute]
        public string InvoiceReleaseDate;
        [XmlAttribute]
        public string InvoiceReleaseTime;
        [XmlAttribute]
        public int InvoicePaiedByOP;
        [XmlAttribute]
        public string TotalAmountString;
        [XmlAttribute]
        public string TotalAmountValue;
        [XmlAttribute]
        public string TotalAmountVat;
        [XmlAttribute]
        public string TotalCost;

        [XmlAttribute]
        public string ReceiptRep;
        [XmlAttribute]
        public string ReceiptNr;

        /// <summary>
        /// Written as an InvoiceItems element with one InvoiceItem child per entry. The ArrayList
        /// is untyped, and InvoiceItem is the only element type declared for it, so entries of any
        /// other type make serialization throw. The initializer means a newly built Invoice starts
        /// with an empty list, not null.
        /// </summary>
        [XmlArray("InvoiceItems")]
        [XmlArrayItem("InvoiceItem", typeof(InvoiceItem))]
        
        public ArrayList InvoiceItems = new ArrayList();
	}

}
