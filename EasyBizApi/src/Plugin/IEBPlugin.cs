/*
 * Lists the plugin callbacks: app start and close, after EBBase loads a file, XML state in and
 * out, config editing and info.
 */
using System.Xml;
using EasyBiz.Api.Base;

namespace EasyBiz.Api.Plugin
{
  public interface IEBPlugin
  {
    void OnAppStart();
    void OnAppClose();
    void OnBaseLoad(EBBase p_Base);


    void FromXMLElement(XmlElement p_Element);
    void ToXmlElement(XmlElement p_Element);

    void EditPluginConfig(EBPluginInfo p_Infos);
    void GetInfo(EBPluginInfo p_Infos);
  }

}
