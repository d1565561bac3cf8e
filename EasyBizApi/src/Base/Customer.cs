/*
 * Describes one customer as tagged string properties plus a creation timestamp. EBBase also uses
 * one to store the business's own details, and CopyFrom overwrites this object's values from
 * another customer.
 */
using System;

namespace EasyBiz.Api.Base
{
  public class Customer: BaseItem
  {
    [EBProp]
    public string Name { get; set; }
    [EBProp]
    public string Email { get; set; }
    [EBProp]
    public string Phone { get; set; }
    [EBProp]
    public string Company { get; set; }
    [EBProp]
    public string Website { get; set; }
    [EBProp(XMLNode = true)]
    public string PostalAddress { get; set; }
    [EBProp]
    public string Siren { get; set; }
    [EBProp]
    public string LogoPath { get; set; }
    [EBProp(XMLNode = true)]
    public string Comment { get; set; }
    [EBProp]
    public DateTime CreationDate { get; set; }

    /// <summary>
    /// Strings start empty rather than null, and CreationDate takes the local time at construction.
    /// </summary>
    public Customer()
    {
      Name = "";
      Email = "";
      Phone = "";
      Company = "";
      Comment = "";
      PostalAddress = "";
      Siren = "";
      Website = "";
      LogoPath = "";
      CreationDate = DateTime.Now;
    }

    /// <summary>
    /// Copies only the properties declared in this class, including CreationDate; a null p_Ref
    /// throws.
    /// </summary>
    public void CopyFrom(Customer p_Ref)
    {
      Name = p_Ref.Name;
      Email = p_Ref.Email;
      Phone = p_Ref.Phone;
      Company = p_Ref.Company;
      Comment = p_Ref.Comment;
      PostalAddress = p_Ref.PostalAddress;
      Siren = p_Ref.Siren;
      Website = p_Ref.Website;
      LogoPath = p_Ref.LogoPath;
      CreationDate = p_Ref.CreationDate;
    }

  }

}
