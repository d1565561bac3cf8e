/*
 * Holds one payment gateway's fee rule, a flat amount plus a fraction of the price, read from an
 * XML element.
 */
using System;
using System.Xml;

namespace EasyBiz.Api.Base
{
  public class PaymentGateway
  {
    public string Name = "";
    public double FlatFee;
    public double VarFee;

    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// Example: FlatFee 0.25, VarFee 0.014 and price 100 give 0.25 + 1.4 = 1.65. Math.Round uses
    /// banker's rounding at exact midpoints.
    /// </summary>
    public double CalcFee(double p_RowPrice)
    {
      double RetVal = FlatFee + VarFee * p_RowPrice;
      RetVal = Math.Round(RetVal, 2);
      return RetVal;
    }

    public bool FromXmlNode(XmlElement p_Node)
    {
      bool RetVal = true;

      try
      {
        Name = p_Node.GetAttribute("name");

        string l_Temp = p_Node.GetAttribute("flat_fee");
        if (l_Temp != "")
        {
          FlatFee = double.Parse(l_Temp, System.Globalization.CultureInfo.InvariantCulture);
        }
        l_Temp = p_Node.GetAttribute("var_fee");
        if (l_Temp != "")
        {
          // A trailing percent sign is dropped and the number is divided by 100, so "1.4%" and
          // "1.4" both give 0.014. Missing attributes keep 0.
          l_Temp = l_Temp.TrimEnd("%".ToCharArray());
          VarFee = double.Parse(l_Temp, System.Globalization.CultureInfo.InvariantCulture) / 100.0;
        }
      }
      catch (System.Exception)
      {
        RetVal = false;
      }

      return RetVal;
    }
  }

}
