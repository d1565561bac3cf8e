/*
 * Holds the whole business dataset in memory and persists it as one XML document. When the static
 * Instance is created, its constructor reads payment gateway fee settings from a config file
 * beside the assembly, and these are never written back. SaveToFile turns the owner details, each
 * item list, the global comment and plugin state into children of easybiz_base. LoadFromFile
 * empties the lists, reads the same elements back by name, then calls OnBaseLoad on each plugin.
 * The lookup methods scan the lists linearly and match by name or ID.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using EasyBiz.Api.Plugin;
using System.IO;
using System.Reflection;


namespace EasyBiz.Api.Base
{
  public class EBBase
  {
    /// <summary>
    /// Created when the type is first used, so the gateway file is read at that moment;
    /// Transaction.FromSubscription reads fees through this instance.
    /// </summary>
    public static EBBase Instance = new EBBase();

    /// <summary>
    /// Set only after a save or load has got past parsing or writing the document.
    /// </summary>
    public FileInfo BasePath;

    #region Company Props
    /// <summary>
    /// Each company property reads and writes a field of m_Owner, so GlobalComment and
    /// m_Owner.Comment share one value and Clear empties both.
    /// </summary>
    public string GlobalComment
    {
      get { return m_Owner.Comment; }
      set { m_Owner.Comment = value; }
    }
    public string CompanyName
    {
      get { return m_Owner.Name; }
      set { m_Owner.Name = value; }
    }
    public string Website
    {
      get { return m_Owner.Website; }
      set { m_Owner.Website = value; }
    }
    public string Phone
    {
      get { return m_Owner.Phone; }
      set { m_Owner.Phone = value; }
    }
    public string Email
    {
      get { return m_Owner.Email; }
      set { m_Owner.Email = value; }
    }
    public string Address
    {
      get { return m_Owner.PostalAddress; }
      set { m_Owner.PostalAddress = value; }
    }
    
    public string Siren
    {
      get { return m_Owner.Siren; }
      set { m_Owner.Siren = value; }
    }

    public string CompanyLogo
    {
      get { return m_Owner.LogoPath; }
      set { m_Owner.LogoPath = value; }
    }

    /// <summary>
    /// The business's own details, kept as a Customer so they serialize like any customer under
    /// self_infos.
    /// </summary>
    internal Customer m_Owner = new Customer();
    #endregion

    #region Persistent Props
    public string Currency = "EUR";

    public List<Customer> Customers = new List<Customer>();
    public List<Transaction> Transactions = new List<Transaction>();
    public List<Product> Products = new List<Product>();
    public List<Invoice> Invoices = new List<Invoice>();
    public List<Subscription> Subscriptions = new List<Subscription>();

    #endregion

    /// <summary>
    /// Keyed by gateway Name and filled only by the constructor; SaveToFile does not write it.
    /// </summary>
    public Dictionary<string, PaymentGateway> PaymentGateways = new Dictionary<string, PaymentGateway>();

    public EBBase()
    {
      LoadPaymentGateways();
    }

    /// <summary>
    /// The whole document is built in memory and saved in one call at the end. Any exception
    /// returns false. Items whose ToXmlNode returns false are left out without notice, and each
    /// section element is written even when its list is empty.
    /// </summary>
    public bool SaveToFile(string p_Path)
    {
      bool RetVal = true;
      try
      {
        XmlDocument l_Doc = new XmlDocument();

        #region Save Commun
        l_Doc.AppendChild(l_Doc.CreateElement("easybiz_base"));

        //Infos of the host
        XmlElement l_InfosElem = l_Doc.CreateElement("self_infos");
        // If the owner cannot be serialized, self_infos is omitted; LoadFromFile then leaves
        // m_Owner's values other than Comment as they were.
        if (m_Owner.ToXmlNode(l_InfosElem))
        {
          l_Doc.DocumentElement.AppendChild(l_InfosElem);
        }

        //Save Customers
        l_InfosElem = l_Doc.CreateElement("customers");
        foreach (Customer l_Cust in Customers)
        {
          XmlElement l_CustElem = l_Doc.CreateElement("customer");
          if (l_Cust.ToXmlNode(l_CustElem))
          {
            l_InfosElem.AppendChild(l_CustElem);
          }
        }
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save Products
        l_InfosElem = l_Doc.CreateElement("products");
        foreach (Product l_Product in Products)
        {
          XmlElement l_ProductElem = l_Doc.CreateElement("product");
          if (l_Product.ToXmlNode(l_ProductElem))
          {
            l_InfosElem.AppendChild(l_ProductElem);
          }
        }
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save invoices
        l_InfosElem = l_Doc.CreateElement("invoices");
        foreach (Invoice l_Inv in Invoices)
        {
          XmlElement l_InvElem = l_Doc.CreateElement("invoice");
          if (l_Inv.ToXmlNode(l_InvElem))
          {
            l_InfosElem.AppendChild(l_InvElem);
          }
        }
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save transactions
        l_InfosElem = l_Doc.CreateElement("transactions");
        foreach (Transaction l_Trans in Transactions)
        {
          XmlElement l_TransElem = l_Doc.CreateElement("transaction");
          if (l_Trans.ToXmlNode(l_TransElem))
          {
            l_InfosElem.AppendChild(l_TransElem);
          }
        }
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save subscriptions
        l_InfosElem = l_Doc.CreateElement("subscriptions");
        foreach (Subscription l_Sub in Subscriptions)
        {
          XmlElement l_SubElem = l_Doc.CreateElement("subscription");
          if (l_Sub.ToXmlNode(l_SubElem))
          {
            l_InfosElem.AppendChild(l_SubElem);
          }
        }
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save global comment
        l_InfosElem = l_Doc.CreateElement("global_comment");
        // Stored as text content, so markup characters in the comment are escaped rather than
        // parsed.
        l_InfosElem.InnerText = GlobalComment;
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        //Save Plugins
        l_InfosElem = l_Doc.CreateElement("plugins");
        // The plugin manager writes its own state into this element.
        EBPluginMgr.Instance.ToXmlNode(l_InfosElem);
        l_Doc.DocumentElement.AppendChild(l_InfosElem);

        l_Doc.Save(p_Path);
        // Reached only if Save did not throw.
        BasePath = new FileInfo(p_Path);
        #endregion

      }
      catch (System.Exception)
      {
        RetVal = false;
      }
      return RetVal;
    }

    /// <summary>
    /// Reads Conf/PaymentGateways.xml from the assembly's directory and replaces the dictionary's
    /// contents. Any failure returns false, which the constructor ignores, so the base still builds
    /// with fewer or no gateways.
    /// </summary>
    private bool LoadPaymentGateways()
    {
      bool RetVal = true;
      try
      {
        XmlDocument l_Doc = new XmlDocument();
        // With no resolver, external DTDs and entities in the file are not fetched.
        l_Doc.XmlResolver = null;
        string l_Path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Conf\\PaymentGateways.xml";
        l_Doc.Load(l_Path);
        
        PaymentGateways.Clear();
        // Starting from the first gateway child, every following element sibling is parsed as a
        // gateway, whatever its name. The walk ends at the end of the list or at the first sibling
        // that is not an element.
        XmlElement l_Node = l_Doc.DocumentElement.SelectSingleNode("gateway") as XmlElement;
        while (l_Node != null)
        {
          PaymentGateway i_Pg = new PaymentGateway();
          if (i_Pg.FromXmlNode(l_Node))
          {
            // A second gateway with the same name makes Add throw. The catch then stops the loop,
            // keeps the gateways added so far and returns false.
            PaymentGateways.Add(i_Pg.Name, i_Pg);
          }
          l_Node = l_Node.NextSibling as XmlElement;
        }
      }
      catch (System.Exception)
      {
        RetVal = false;
      }

      return RetVal;
    }
    
    /// <summary>
    /// Returns false on any exception. A failure after Clear leaves the base partly filled.
    /// </summary>
    public bool LoadFromFile(string p_Path)
    {
      bool RetVal = true;
      try
      {
        XmlDocument l_Doc = new XmlDocument();
        l_Doc.XmlResolver = null;
        l_Doc.Load(p_Path);

        // Runs only after the file parsed. A missing or malformed file therefore keeps the current
        // data. Clear does not touch plugins, gateways or m_Owner values other than Comment.
        Clear();

        //Infos of the host
        XmlElement l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("self_infos") as XmlElement;
        if (l_InfosElem != null)
        {
          m_Owner.FromXmlNode(l_InfosElem);
        }

        //Load Customers
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("customers/customer") as XmlElement;
        while (l_InfosElem != null)
        {
          Customer i_Cust = new Customer();
          if (i_Cust.FromXmlNode(l_InfosElem))
          {
            Customers.Add(i_Cust);
          }
          l_InfosElem = l_InfosElem.NextSibling as XmlElement;
        }

        //Load transactions
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("transactions/transaction") as XmlElement;
        while (l_InfosElem != null)
        {
          Transaction i_Trans = new Transaction();
          if (i_Trans.FromXmlNode(l_InfosElem))
          {
            Transactions.Add(i_Trans);
          }
          l_InfosElem = l_InfosElem.NextSibling as XmlElement;
        }

        //Load Products
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("products/product") as XmlElement;
        while (l_InfosElem != null)
        {
          Product i_Product = new Product();
          if (i_Product.FromXmlNode(l_InfosElem))
          {
            Products.Add(i_Product);
          }
          l_InfosElem = l_InfosElem.NextSibling as XmlElement;
        }

        //Load invoices
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("invoices/invoice") as XmlElement;
        while (l_InfosElem != null)
        {
          Invoice i_Inv = new Invoice();
          if (i_Inv.FromXmlNode(l_InfosElem))
          {
            Invoices.Add(i_Inv);
          }
          l_InfosElem = l_InfosElem.NextSibling as XmlElement;
        }


        //Load Subscriptions
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("subscriptions/subscription") as XmlElement;
        while (l_InfosElem != null)
        {
          Subscription i_Sub = new Subscription();
          if (i_Sub.FromXmlNode(l_InfosElem))
          {
            Subscriptions.Add(i_Sub);
          }
          l_InfosElem = l_InfosElem.NextSibling as XmlElement;
        }


        //Load Comments
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("global_comment") as XmlElement;
        if (l_InfosElem != null)
        {
          // Read after self_infos, so when present it replaces whatever comment the owner element
          // set.
          GlobalComment = l_InfosElem.InnerText;
        }

        //Load Plugins
        l_InfosElem = l_Doc.DocumentElement.SelectSingleNode("plugins") as XmlElement;
        if (l_InfosElem != null)
        {
          // The plugin manager reads back its own state.
          EBPluginMgr.Instance.FromXmlNode(l_InfosElem);
        }

        BasePath = new FileInfo(p_Path);

        // Plugins are told only once the lists, comment and BasePath are all set. If any of them
        // throws, the method returns false even though the data is loaded.
        foreach (EBPluginInfo i_Plugin in EBPluginMgr.Instance.Plugins.Values)
          i_Plugin.PluginInstance.OnBaseLoad(this);
      }
      catch (System.Exception)
      {
        RetVal = false;
      }

      return RetVal;
    }

    #region Sub Operations

    /// <summary>
    /// Empties the item lists and the global comment. Owner details, plugins, gateways and BasePath
    /// keep their values.
    /// </summary>
    public void Clear()
    {
      Customers.Clear();
      Transactions.Clear();
      Products.Clear();
      Invoices.Clear();
      Subscriptions.Clear();
      GlobalComment = "";
    }

    /// <summary>
    /// Resolves through the subscription's customer name, not its CustomerID.
    /// </summary>
    public List<Transaction> GetRelatedTransactions(Subscription p_Sub)
    {
      return GetRelatedTransactions(p_Sub.Customer);
    }

    public List<Transaction> GetRelatedTransactions(Customer p_Cust)
    {
      return GetRelatedTransactions(p_Cust.Name);
    }

    /// <summary>
    /// Matches names without regard to case, so "north shop" finds transactions stored as "North
    /// Shop". A null name, or a transaction with a null Customer, throws.
    /// </summary>
    public List<Transaction> GetRelatedTransactions(string p_CustName)
    {
      List<Transaction> RetVal = new List<Transaction>();

      foreach (Transaction i_Trans in Transactions)
      {
        if (i_Trans.Customer.ToLowerInvariant() == p_CustName.ToLowerInvariant())
        {
          RetVal.Add(i_Trans);
        }
      }

      return RetVal;
    }

    /// <summary>
    /// Returns the first invoice whose ID matches exactly, or null if none does.
    /// </summary>
    public Invoice GetInvoiceFromID(string p_ID)
    {
      Invoice RetVal = null;

      foreach (Invoice i_Invoice in Invoices)
      {
        if (i_Invoice.ID == p_ID)
        {
          RetVal = i_Invoice;
          break;
        }
      }

      return RetVal;
    }

    /// <summary>
    /// Exact, case-sensitive match; the first customer with that name wins, and null means no
    /// match. The product and subscription lookups below follow the same rule.
    /// </summary>
    public Customer GetCustomerFromName(string p_Name)
    {
      Customer RetVal = null;

      foreach (Customer i_Cust in Customers)
      {
        if (i_Cust.Name == p_Name)
        {
          RetVal = i_Cust;
          break;
        }
      }

      return RetVal;
    }

    public Product GetProductFromName(string p_Name)
    {
      Product RetVal = null;

      foreach (Product i_Product in Products)
      {
        if (i_Product.Name == p_Name)
        {
          RetVal = i_Product;
          break;
        }
      }

      return RetVal;
    }

    public Subscription GetSubscriptionFromName(string p_Name)
    {
      Subscription RetVal = null;

      foreach (Subscription i_Sub in Subscriptions)
      {
        if (i_Sub.Name == p_Name)
        {
          RetVal = i_Sub;
          break;
        }
      }

      return RetVal;
    }
    public Subscription GetSubscriptionFromID(string p_ID)
    {
      Subscription RetVal = null;

      foreach (Subscription i_Sub in Subscriptions)
      {
        if (i_Sub.ID == p_ID)
        {
          RetVal = i_Sub;
          break;
        }
      }

      return RetVal;
    }
    #endregion

  }

}
