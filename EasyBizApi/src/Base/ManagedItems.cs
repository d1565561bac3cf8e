/*
 * Invoice and its line items are BaseItem subclasses whose EBProp members go through BaseItem's
 * XML code. Invoice adds its two Customer records and its item list to that XML by hand, under
 * emitter, customer and items elements, and rebuilds them the same way when reading. Its
 * constructor copies the issuing party and the currency from EBBase.Instance. Setting InvoiceDate
 * derives the invoice ID from the date and from the IDs that EBBase.Instance already holds.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using EasyBiz.Api.Reports;

namespace EasyBiz.Api.Base
{
    //**********************************************************************
    /// <summary>
    /// Manages and represents an invoice item
    /// </summary>
    public class InvoiceItem:BaseItem
    {
        /// <summary>
        /// All three item values are written as attributes. Invoice.TotalValue sums each item's
        /// TotalValue and does not use Amount.
        /// </summary>
        [EBProp]
        public string Name { get; set; }
        [EBProp]
        public int Amount { get; set; }
        [EBProp]
        public float TotalValue { get; set; }
    }

    //**********************************************************************
    /// <summary>
    /// Manages and represents an invoice
    /// </summary>
    public class Invoice : BaseItem
    {
        /// <summary>
        /// This is a plain field, so ToXmlNode writes it in the field pass, before the property
        /// attributes.
        /// </summary>
        [EBProp]
        public DateTime InvoicePaidDate = DateTime.Now;
        private DateTime m_InvoiceDate = DateTime.Now;
        /// <summary>
        /// Not marked EBProp; Invoice's own ToXmlNode and FromXmlNode handle this list under an
        /// items element.
        /// </summary>
        public List<InvoiceItem> Items = new List<InvoiceItem>();
        private Customer m_InvoiceCustomer = new Customer();
        private Customer m_InvoiceEmitter = new Customer();

        //--------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        public Invoice()
        {
            // EBBase.Instance is dereferenced here and on the next lines, so it must be set up
            // before any Invoice is constructed.
            m_InvoiceEmitter.CopyFrom(EBBase.Instance.m_Owner);
            // ID starts blank rather than as a GUID; assigning InvoiceDate fills it with a
            // date-based ID.
            ID = "";
            Currency = EBBase.Instance.Currency;
        }

        //--------------------------------------------------------------------
        public Customer InvoiceCustomer
        {
            get
            {
                return m_InvoiceCustomer;
            }
        }

        //--------------------------------------------------------------------
        public Customer InvoiceEmitter
        {
            get
            {
                return m_InvoiceEmitter;
            }
        }

        //--------------------------------------------------------------------
        public string CustomerName
        {
            get
            {
                return m_InvoiceCustomer.Name;
            }
        }

        /// <summary>
        /// Written as a child element rather than as an attribute.
        /// </summary>
        [EBProp( XMLNode = true )]
        public string Comment { get; set; }

        [EBProp]
        public string Currency { get; set; }

        //--------------------------------------------------------------------
        [EBProp]
        public DateTime InvoiceDate
        {
            get
            {
                return m_InvoiceDate;
            }
            set
            {
                // Every assignment, including one made by FromXmlNode through SetField, recomputes
                // ID and replaces any ID set before it. The ID is the date as yyyyMMdd followed by
                // the first counter that EBBase.Instance.GetInvoiceFromID does not find. If
                // counters 0 and 1 are taken, the ID ends in 2, and after 9 comes 10, appended as
                // two digits.
                m_InvoiceDate = value;
                string l_ID;

                string l_DateInvoiceID = m_InvoiceDate.ToString("yyyyMMdd");
                int l_IDIter = 0;
                do
                {
                    l_ID = l_DateInvoiceID + l_IDIter.ToString();
                    ++l_IDIter;
                } while (EBBase.Instance.GetInvoiceFromID( l_ID ) != null);
                ID = l_ID;
            }
        }

        //--------------------------------------------------------------------
        [EBProp]
        public bool Paid { get; set; }

        //--------------------------------------------------------------------
        /// <summary>
        /// Get the invoice date in an ISO string format ( 2007-03-11T00:00:00)
        /// </summary>
        [EBProp]
        public string InvoiceDateStr
        {
            // Carries EBProp, so it is written as an attribute. With no setter, SetField cannot
            // assign it back, and it is dropped on reading.
            get
            {
                return InvoiceDate.ToString("s");
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// calculate the total value
        /// </summary>
        public float TotalValue
        {
            get
            {
                // Sums the line totals as a float, and an invoice with no items totals 0. It has
                // no EBProp, so it is recomputed rather than stored.
                float l_Value = 0;
                foreach (InvoiceItem l_Item in Items)
                {
                    l_Value += l_Item.TotalValue;
                }
                return l_Value;
            }
        }
        public string TotalValueStr
        {
            get
            {
                // The invariant culture keeps the decimal separator as a dot whatever the locale.
                return this.TotalValue.ToString(CultureInfo.InvariantCulture);
            }
        }

        //--------------------------------------------------------------------
        public override bool ToXmlNode(System.Xml.XmlElement p_Node)
        {
            // The base pass writes the id and the EBProp members first. The returned flag reflects
            // only that pass, not the customers or the items.
            bool l_Success = base.ToXmlNode(p_Node);

            System.Xml.XmlElement l_EmitterNode = p_Node.OwnerDocument.CreateElement("emitter");
            m_InvoiceEmitter.ToXmlNode(l_EmitterNode);
            p_Node.AppendChild(l_EmitterNode);

            System.Xml.XmlElement l_CustomerNode = p_Node.OwnerDocument.CreateElement("customer");
            m_InvoiceCustomer.ToXmlNode(l_CustomerNode);
            p_Node.AppendChild(l_CustomerNode);

            if (Items.Count > 0)
            {
                System.Xml.XmlElement l_ItemsNode = p_Node.OwnerDocument.CreateElement("items");
                foreach (InvoiceItem l_Item in Items)
                {
                    System.Xml.XmlElement l_ItemNode = p_Node.OwnerDocument.CreateElement("item");
                    // An item whose serialization fails is left out of the items element, and the
                    // items element itself is omitted when the list is empty.
                    if (l_Item.ToXmlNode(l_ItemNode))
                    {
                        l_ItemsNode.AppendChild(l_ItemNode);
                    }
                }
                p_Node.AppendChild(l_ItemsNode);
            }

            return l_Success;
        }

        //--------------------------------------------------------------------
        public override bool FromXmlNode(System.Xml.XmlElement p_Node)
        {
            // The base pass also meets the customer, emitter and items elements. No public member
            // of Invoice is named customer or emitter, and Items holds a list type that SetField
            // does not convert, so the base pass leaves them unchanged and they are read here
            // instead.
            bool l_Success = base.FromXmlNode(p_Node);

            System.Xml.XmlElement l_SubNode = p_Node.SelectSingleNode("customer") as System.Xml.XmlElement;
            if (l_SubNode != null)
            {
                m_InvoiceCustomer.FromXmlNode(l_SubNode);
            }

            l_SubNode = p_Node.SelectSingleNode("emitter") as System.Xml.XmlElement;
            if (l_SubNode != null)
            {
                m_InvoiceEmitter.FromXmlNode(l_SubNode);
            }

            // Items are appended to the current list without clearing it. The walk starts at the
            // first item element and follows NextSibling. It stops at the first sibling that is
            // not an element, such as a comment, and takes any element sibling as an item whatever
            // its name.
            l_SubNode = p_Node.SelectSingleNode("items/item") as System.Xml.XmlElement;
            while (l_SubNode != null)
            {
                InvoiceItem l_Item = new InvoiceItem();
                if( l_Item.FromXmlNode(l_SubNode) )
                {
                    Items.Add(l_Item);
                }
                l_SubNode = l_SubNode.NextSibling as System.Xml.XmlElement;
            }

            return l_Success;
        }
    };

    }
