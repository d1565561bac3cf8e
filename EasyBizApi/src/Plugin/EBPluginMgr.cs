/*
 * EBPluginMgr is a single shared instance that finds plugin types in DLLs and keeps them by name
 * in Plugins. Init has to run before the XML methods. It clears the table, loads each DLL in the
 * given folder, and adds every type that implements IEBPlugin and can be created. ToXmlNode writes
 * one plugin element per entry, and FromXmlNode hands each element back to the plugin named by its
 * name attribute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using EasyBiz.Api.Base;

namespace EasyBiz.Api.Plugin
{
    //*************************************************************************
    /// <summary>
    /// EasyBiz plugin interface
    /// </summary>
    public class EBPluginMgr
    {
        private static EBPluginMgr g_Instance = new EBPluginMgr();

        public Dictionary<string, EBPluginInfo> Plugins = new Dictionary<string,EBPluginInfo>();

        //--------------------------------------------------------------------
        static public EBPluginMgr Instance
        {
            get 
            {
                return g_Instance;
            }
        }

        //--------------------------------------------------------------------
        public void Init( string p_PluginPath )
        {
            Plugins.Clear();

            DirectoryInfo l_DirInfo = new DirectoryInfo( p_PluginPath );
            // Only the top folder is searched, and a missing folder throws from here, outside both
            // catches.
            FileInfo[] l_DllFiles = l_DirInfo.GetFiles("*.dll");

            foreach (FileInfo l_Tested in l_DllFiles)
            {
                try
                {
                    // A DLL that cannot be loaded, or whose types cannot be listed, is logged and
                    // skipped, and plugins already added from other files stay in place.
                    Assembly l_Asm = Assembly.LoadFrom(l_Tested.FullName);
                    foreach( Type l_Type in l_Asm.GetTypes() )
                    {
                        try
                        {
                            // GetInterfaceMap throws when the type does not implement IEBPlugin,
                            // including for interface types themselves, and the inner catch then
                            // moves on to the next type.
                            l_Type.GetInterfaceMap(typeof(IEBPlugin));

                            EBPluginInfo l_PluginInfo = new EBPluginInfo();
                            l_PluginInfo.PluginType = l_Type;
                            l_PluginInfo.Init();
                            // A type that could not be created is left out. Add throws on a
                            // duplicate name, which the empty catch swallows, so the first plugin
                            // found under a name wins.
                            if (l_PluginInfo.PluginInstance != null)
                                Plugins.Add( l_PluginInfo.Name, l_PluginInfo );
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception e)
                {
                    Sybevan.Logs.TWLogs.TraceError(e);
                }
            }
        }

        //--------------------------------------------------------------------
        public void ToXmlNode(XmlElement p_Node)
        {
            // Each entry writes its name attribute, then the BaseItem data of its info object,
            // then whatever the plugin itself writes, all on the same element.
            foreach (string l_Key in Plugins.Keys)
            {
                XmlElement l_SubNode = p_Node.OwnerDocument.CreateElement("plugin");
                l_SubNode.SetAttribute("name", l_Key);
                Plugins[l_Key].ToXmlNode(l_SubNode);
                Plugins[l_Key].PluginInstance.ToXmlElement(l_SubNode);
                p_Node.AppendChild(l_SubNode);
            }
        }

        //--------------------------------------------------------------------
        public void FromXmlNode(XmlElement p_Node)
        {
            // Children are walked by NextSibling, and the walk ends at the first node that is not
            // an element.
            for (XmlElement l_SubNode = p_Node.FirstChild as XmlElement; 
                 l_SubNode != null;
                 l_SubNode = l_SubNode.NextSibling as XmlElement )
            {
                string l_PluginName = "";
                if (l_SubNode.HasAttribute("name"))
                {
                    l_PluginName = l_SubNode.GetAttribute("name");
                }
                // A missing name, or a name that Init did not load, is logged and skipped. A
                // matching entry receives its BaseItem data first and then the plugin's own data.
                if (l_PluginName != "" && Plugins.ContainsKey(l_PluginName))
                {
                    Plugins[l_PluginName].FromXmlNode(l_SubNode);
                    Plugins[l_PluginName].PluginInstance.FromXMLElement(l_SubNode);
                }
                else
                {
                    Sybevan.Logs.TWLogs.TraceError("Cannot bind data to plugin '" + l_PluginName + "'");
                }
            }
        }
    }
}
