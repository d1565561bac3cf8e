/*
 * Describes a sold product with a name, a free comment and a release date.
 */
using System;

namespace EasyBiz.Api.Base
{
  public class Product: BaseItem
  {
    [EBProp]
    public string Name { get; set; }

    [EBProp(XMLNode = true)]
    public string Comment { get; set; }

    [EBProp]
    public DateTime ReleaseDate { get; set; }


  }
}
