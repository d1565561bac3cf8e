using System;

namespace EasyBiz.Api.Plugin
{
    //*************************************************************************
    /// <summary>
    /// Holds the information about a plugin
    /// </summary>
    public class EBPluginInfo : EasyBiz.Api.Base.BaseItem
    {
        public string Name { get; set; }
        public string Comment { get; set; }
        public bool Active { get; set; }
        public Type PluginType;
        public IEBPlugin PluginInstance;

        //--------------------------------------------------------------------
        public EBPluginInfo()
        {
            Name = "";
            Comment = "";
            Active = false;
        }

        //--------------------------------------------------------------------
        public void Init()
        {
            // Creates the plugin and lets it fill in Name, Comment and Active; any failure leaves
            // the defaults, and a type that could not be created keeps a null PluginInstance.
            if (PluginType != null)
            {
                try
                {
                    // A type without a public parameterless constructor throws here and the
                    // failure is swallowed.
                    PluginInstance = Activator.CreateInstance(PluginType) as IEBPlugin;
                    PluginInstance.GetInfo(this);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
