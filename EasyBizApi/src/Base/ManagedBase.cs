/*
 * BaseItem gives each item a string ID, a set of named string values, and XML reading and writing
 * driven by reflection. ToXmlNode writes the id, then each public field and then each public
 * property whose first custom attribute is EBProp, either as an attribute or as a child element.
 * It then writes the named values under a properties element. FromXmlNode reverses this by passing
 * every attribute and every child element to SetField, which finds a public member by name,
 * ignoring case, and converts the text according to the type of the member's current value.
 * GetField gives back a single member as text using the same conversions.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Collections.Generic;

namespace EasyBiz.Api.Base
{

    /// <summary>
    /// Marks a public field or property for BaseItem.ToXmlNode. Only the first custom attribute of
    /// a member is checked, so EBProp has to come first for a member that carries several
    /// attributes.
    /// </summary>
    public class EBProp : System.Attribute 
    {
        /// <summary>
        /// When true, the member is written as a child element whose text is the value. When false,
        /// which is the default, it is written as an attribute on the item's node.
        /// </summary>
        public bool XMLNode;
    };
    //**********************************************************************
    /// <summary>
    /// Manages and represents a base item
    /// </summary>
    public class BaseItem
    {
        /// <summary>
        /// Starts as a fresh GUID string. Subclasses and FromXmlNode can replace it with any text,
        /// and ToXmlNode writes it as the id attribute.
        /// </summary>
        public string ID = Guid.NewGuid().ToString();
        /// <summary>
        /// Named values kept apart from the reflected members. ToXmlNode writes them under a
        /// properties element and FromXmlNode reads them back, so they survive a round trip without
        /// needing a matching field.
        /// </summary>
        private Dictionary<string, string> m_CustomProperties = new Dictionary<string, string>();

        //--------------------------------------------------------------------
        public string GetCustomProperty(string p_ID)
        {
            // A stored null and a missing name both return null; HasCustomProperty tells the two
            // apart.
            if (m_CustomProperties.ContainsKey(p_ID))
                return m_CustomProperties[p_ID];
            else
                return null;
        }

        //--------------------------------------------------------------------
        public void SetCustomProperty(string p_ID, string p_Value)
        {
            // Adds the name or replaces its current value. The dictionary compares names
            // case-sensitively.
            m_CustomProperties[p_ID] = p_Value;
        }

        //--------------------------------------------------------------------
        public bool HasCustomProperty(string p_ID)
        {
            return ( m_CustomProperties.ContainsKey(p_ID) );
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Serialize the instance to an XML node
        /// </summary>
        /// <param name="p_Node">the parent node for this instance</param>
        /// <returns>true if the operation was a success</returns>
        public virtual bool ToXmlNode(XmlElement p_Node)
        {
            // The result is true unless an exception is caught. Anything already written to p_Node
            // before that exception stays there.
            bool l_Success = true;

            if( ID == Guid.Empty.ToString() )
                ID = Guid.NewGuid().ToString();

            // FromXmlNode recognises this attribute only by the exact lowercase name id.
            p_Node.SetAttribute("id", ID);
            try
            {
                // GetFields with no binding flags returns public instance and static fields,
                // inherited ones included. Each field is kept only if its first attribute is
                // EBProp.
                foreach (FieldInfo l_FieldInfo in this.GetType().GetFields())
                {
                    EBProp prop = null;
                    if (l_FieldInfo.GetCustomAttributes(true).Length >= 1)
                        prop = l_FieldInfo.GetCustomAttributes(true)[0] as EBProp;
                    if (prop != null)
                    {
                        // The member name is lowercased to form the XML name, so InvoicePaidDate
                        // becomes invoicepaiddate. SetField's case-insensitive lookup maps it back
                        // to the member.
                        string l_FieldName = l_FieldInfo.Name.ToLower();
                        string l_FieldValue = "";
                        // A null value writes nothing, so on reading the member keeps whatever
                        // value its initializer gave it.
                        object l_Value = l_FieldInfo.GetValue( this );
                        if( l_Value != null )
                        {
                            // Doubles, floats and dates use the invariant culture so a file written
                            // under one locale reads back under another, for example 1234.5 and
                            // never 1234,5.
                            if (l_Value.GetType() == typeof(double))
                                l_FieldValue = ((double)l_Value).ToString( CultureInfo.InvariantCulture );
                            else if (l_Value.GetType() == typeof(float))
                                l_FieldValue = ((float)l_Value).ToString( CultureInfo.InvariantCulture );
                            else if (l_Value.GetType() == typeof(DateTime))
                                l_FieldValue = ((DateTime)l_Value).ToString( CultureInfo.InvariantCulture );
                            else if (l_Value.GetType().BaseType == typeof(Enum))
                                l_FieldValue = l_Value.ToString().ToLower();
                            else
                                l_FieldValue = l_Value.ToString();
                            // A value whose text is empty is left out. Enum fields are written in
                            // lowercase, which reads back because Enum.Parse in SetField ignores
                            // case.
                            if (l_FieldValue != "")
                            {
                                // XMLNode chooses a child element holding the value as text.
                                // Otherwise the value becomes an attribute, replacing any
                                // attribute of the same name already on p_Node.
                                if (prop.XMLNode)
                                {
                                    XmlElement l_FieldNode = p_Node.OwnerDocument.CreateElement(l_FieldName);
                                    l_FieldNode.InnerText = l_FieldValue;
                                    p_Node.AppendChild(l_FieldNode);
                                }
                                else
                                {
                                    p_Node.SetAttribute(l_FieldName, l_FieldValue);
                                }
                            }
                        }
                    }
                }
                // Properties go through the same steps as fields, except that enum values keep the
                // casing ToString gives them. Bools come out as True or False, which SetField
                // reads back through its lowercase comparison.
                foreach (PropertyInfo l_PropInfo in this.GetType().GetProperties())
                {
                    EBProp prop = null;
                    if (l_PropInfo.GetCustomAttributes(true).Length >= 1)
                        prop = l_PropInfo.GetCustomAttributes(true)[0] as EBProp;
                    if (prop != null)
                    {
                        string l_FieldName = l_PropInfo.Name.ToLower();
                        string l_FieldValue = "";
                        object l_Value = l_PropInfo.GetValue(this, null);
                        if (l_Value != null)
                        {
                            if (l_Value.GetType() == typeof(double))
                                l_FieldValue = ((double)l_Value).ToString(CultureInfo.InvariantCulture);
                            else if (l_Value.GetType() == typeof(float))
                                l_FieldValue = ((float)l_Value).ToString(CultureInfo.InvariantCulture);
                            else if (l_Value.GetType() == typeof(DateTime))
                                l_FieldValue = ((DateTime)l_Value).ToString(CultureInfo.InvariantCulture);
                            else
                                l_FieldValue = l_Value.ToString();
                            if (l_FieldValue != "")
                            {
                                if (prop.XMLNode)
                                {
                                    XmlElement l_FieldNode = p_Node.OwnerDocument.CreateElement(l_FieldName);
                                    l_FieldNode.InnerText = l_FieldValue;
                                    p_Node.AppendChild(l_FieldNode);
                                }
                                else
                                {
                                    p_Node.SetAttribute(l_FieldName, l_FieldValue);
                                }
                            }
                        }
                    }
                }
                // Custom values are written only when at least one exists. They go into one
                // properties element holding one property element per entry, with the key in a
                // name attribute and the value as text, in dictionary enumeration order.
                if (m_CustomProperties.Count > 0)
                {
                    XmlElement l_PropertiesNode = p_Node.OwnerDocument.CreateElement("properties");
                    foreach (string l_Key in m_CustomProperties.Keys)
                    {
                        XmlElement l_PropertyNode = p_Node.OwnerDocument.CreateElement("property");
                        l_PropertyNode.SetAttribute("name", l_Key);
                        l_PropertyNode.InnerText = m_CustomProperties[l_Key];
                        l_PropertiesNode.AppendChild(l_PropertyNode);
                    }
                    p_Node.AppendChild(l_PropertiesNode);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the method reports failure instead of
                // throwing.
                Sybevan.Logs.TWLogs.TraceError("Could not serialize the object.\n" + e.Message);
                l_Success = false;
            }
            return l_Success;
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Deserialize the instance from an XML node
        /// </summary>
        /// <param name="p_Node">the parent node that describes this instance</param>
        /// <returns>true if the operation was a success</returns>
        public virtual bool FromXmlNode(XmlElement p_Node)
        {
            // The result here is always true. A value that SetField cannot convert leaves that
            // member unchanged and is not reported.
            bool l_Success = true;

            // Attributes are applied first and child elements second, so when both carry the same
            // member name, the element's value is the one kept.
            foreach (XmlAttribute l_Attrib in p_Node.Attributes)
            {
                // Only the exact lowercase name id sets ID directly. Every other attribute goes
                // through SetField, and names that match no member are passed over.
                if (l_Attrib.Name == "id")
                {
                    ID = l_Attrib.Value;
                }
                else
                {
                    SetField(l_Attrib.Name, l_Attrib.Value);
                }
            }

            // Only element children are visited; a comment or text node between them is passed
            // over.
            foreach( XmlElement l_Node in p_Node.SelectNodes("*") )
            {
                // Every element inside properties is read, whatever its name, taking its name
                // attribute as the key and its text as the value. Values already in the dictionary
                // stay unless the same name appears again.
                if (l_Node.Name == "properties")
                {
                    foreach( XmlElement l_PropertyNode in l_Node.SelectNodes("*") )
                    {
                        SetCustomProperty( l_PropertyNode.GetAttribute("name"), l_PropertyNode.InnerText );
                    }
                }
                else
                {
                    // Any other element sets the member of that name from its text; this is how
                    // XMLNode members written by ToXmlNode come back.
                    SetField(l_Node.Name, l_Node.InnerText);
                }
            }

            if( ID == Guid.Empty.ToString() )
                ID = Guid.NewGuid().ToString();

            return l_Success;
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Sets a field value
        /// </summary>
        /// <param name="p_Name">the field name</param>
        /// <param name="p_Value">the field value</param>
        /// <returns>true if the operation was a success</returns>
        private bool SetField( string p_Name, string p_Value )
        {
            // Returns false when the text cannot be converted or when the member's current value
            // has a type not handled below. A name that matches no member returns true without
            // changing anything.
            bool l_Success = true;
            try
            {
                // The lookup ignores case, covers public instance members, tries fields before
                // properties, and does not check for EBProp. Any public member whose name matches
                // can therefore be set from the XML.
                FieldInfo l_FieldInfo = this.GetType().GetField(p_Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                if (l_FieldInfo != null)
                {
                    // The conversion is chosen by the runtime type of the current value, not by
                    // the declared type. A null current value takes the string branch, so a null
                    // member of another reference type makes SetValue throw, and the method
                    // returns false.
                    object l_Field = l_FieldInfo.GetValue(this);
                    if (l_Field == null || l_Field.GetType() == typeof(string))
                    {
                        l_FieldInfo.SetValue(this, p_Value); 
                    }
                    else if (l_Field.GetType() == typeof(int))
                    {
                        l_FieldInfo.SetValue(this, int.Parse(p_Value));
                    }
                    else if (l_Field.GetType() == typeof(double))
                    {
                        // Invariant parsing for double, float and DateTime matches the invariant
                        // formatting that ToXmlNode uses for those types.
                        l_FieldInfo.SetValue(this, double.Parse(p_Value, CultureInfo.InvariantCulture));
                    }
                    else if (l_Field.GetType() == typeof(float))
                    {
                        l_FieldInfo.SetValue(this, float.Parse(p_Value, CultureInfo.InvariantCulture));
                    }
                    else if (l_Field.GetType() == typeof(bool))
                    {
                        // Only the text true, in any casing, gives true. For example, True and
                        // TRUE give true, while yes or 1 give false.
                        l_FieldInfo.SetValue(this, p_Value.ToLower() == "true");
                    }
                    else if (l_Field.GetType() == typeof(DateTime) )
                    {
                        l_FieldInfo.SetValue(this, DateTime.Parse(p_Value, CultureInfo.InvariantCulture));
                    }
                    else if (l_Field.GetType().BaseType == typeof(Enum))
                    {
                        // Enum names are matched ignoring case. Text that names no member of the
                        // enum throws, and the method returns false.
                        l_FieldInfo.SetValue(this, Enum.Parse( l_Field.GetType(), p_Value, true ) );
                    }
                    else
                    {
                        l_Success = false;
                    }
                }
                else
                {
                    // Properties are tried only when no field matches, and the same conversions
                    // apply. A property without a setter makes SetValue throw, so its value is
                    // dropped and the method returns false.
                    PropertyInfo l_PropInfo = this.GetType().GetProperty(p_Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                    if (l_PropInfo != null)
                    {
                        object l_Field = l_PropInfo.GetValue(this, null);
                        if (l_Field == null || l_Field.GetType() == typeof(string))
                        {
                            l_PropInfo.SetValue(this, p_Value, null);
                        }
                        else if (l_Field.GetType() == typeof(int))
                        {
                            l_PropInfo.SetValue(this, int.Parse(p_Value), null);
                        }
                        else if (l_Field.GetType() == typeof(double))
                        {
                            l_PropInfo.SetValue(this, double.Parse(p_Value, CultureInfo.InvariantCulture), null);
                        }
                        else if (l_Field.GetType() == typeof(float))
                        {
                            l_PropInfo.SetValue(this, float.Parse(p_Value, CultureInfo.InvariantCulture), null);
                        }
                        else if (l_Field.GetType() == typeof(bool))
                        {
                            l_PropInfo.SetValue(this, p_Value.ToLower() == "true", null);
                        }
                        else if (l_Field.GetType() == typeof(DateTime))
                        {
                            l_PropInfo.SetValue(this, DateTime.Parse(p_Value, CultureInfo.InvariantCulture), null);
                        }
                        else if (l_Field.GetType().BaseType == typeof(Enum))
                        {
                            l_PropInfo.SetValue(this, Enum.Parse(l_Field.GetType(), p_Value, true ), null);
                        }
                        else
                        {
                            l_Success = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures and reflection errors all end here.
                l_Success = false;
            }
            return l_Success;
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// Gets the field to a string value
        /// </summary>
        /// <param name="p_Name">the field name</param>
        /// <returns>- the string representing the value if a success
        ///          - null otherwise
        ///</returns>
        public string GetField(string p_Name)
        {
            // Returns the member's value as text using the same formats SetField reads. Returns
            // null when the name matches no public member, when the value's type is not handled,
            // or when any exception occurs.
            string l_Return = null;
            try
            {
                FieldInfo l_FieldInfo = this.GetType().GetField(p_Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                if (l_FieldInfo != null)
                {
                    object l_Field = l_FieldInfo.GetValue(this);
                    // A null field value gives null through the as cast.
                    if (l_Field == null || l_Field.GetType() == typeof(string))
                    {
                        l_Return = l_FieldInfo.GetValue(this) as string;
                    }
                    else if (l_Field.GetType() == typeof(int))
                    {
                        l_Return = l_FieldInfo.GetValue(this).ToString();
                    }
                    else if (l_Field.GetType() == typeof(bool))
                    {
                        l_Return = l_FieldInfo.GetValue(this).ToString().ToLowerInvariant();
                    }
                    else if (l_Field.GetType() == typeof(double))
                    {
                        l_Return = ((double)l_FieldInfo.GetValue(this)).ToString( CultureInfo.InvariantCulture );
                    }
                    else if (l_Field.GetType() == typeof(float))
                    {
                        l_Return = ((float)l_FieldInfo.GetValue(this)).ToString( CultureInfo.InvariantCulture );
                    }
                    else if (l_Field.GetType() == typeof(DateTime))
                    {
                        l_Return = ((DateTime)l_FieldInfo.GetValue(this)).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Enum values and any other type not listed give null.
                        l_Return = null;
                    }
                }
                else
                {
                    PropertyInfo l_PropInfo = this.GetType().GetProperty(p_Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                    if (l_PropInfo != null)
                    {
                        object l_Field = l_PropInfo.GetValue(this, null);
                        if (l_Field == null || l_Field.GetType() == typeof(string))
                        {
                            // For a null property value, ToString throws and the catch turns that
                            // into a null result, the same result a null field gives.
                            l_Return = l_PropInfo.GetValue(this, null).ToString();
                        }
                        else if (l_Field.GetType() == typeof(int))
                        {
                            l_Return = l_PropInfo.GetValue(this, null).ToString();
                        }
                        else if (l_Field.GetType() == typeof(bool))
                        {
                            l_Return = l_PropInfo.GetValue(this, null).ToString().ToLowerInvariant();
                        }
                        else if (l_Field.GetType() == typeof(double))
                        {
                            l_Return = ((double)l_PropInfo.GetValue(this, null)).ToString( CultureInfo.InvariantCulture );
                        }
                        else if (l_Field.GetType() == typeof(float))
                        {
                            l_Return = ((float)l_PropInfo.GetValue(this, null)).ToString( CultureInfo.InvariantCulture );
                        }
                        else if (l_Field.GetType() == typeof(DateTime))
                        {
                            l_Return = ((DateTime)l_PropInfo.GetValue(this, null)).ToString(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            l_Return = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                l_Return = null;
            }
            return l_Return;
        }
    }
}
