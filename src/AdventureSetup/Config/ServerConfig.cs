/*
 * Reads the minLevel and fileName attributes of the root's log child from an XML file into the
 * held LogConfig.
 */
using System.Xml.Linq;

namespace Config
{
    public class LogConfig
    {
        public string minLevel;
        public string fileName;
    }

    public class ServerConfig
    {
        public LogConfig logCfg = new LogConfig();

        public void Load(string path)
        {
            // Without a log child this is null and the attribute reads below throw.
            XElement log = XElement.Load(path).Element("log");
            logCfg.minLevel = (string)log.Attribute("minLevel");
            logCfg.fileName = (string)log.Attribute("fileName");
        }
    }
}
