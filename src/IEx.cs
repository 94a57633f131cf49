/*
 * Shapes for XML deserialization: IExData collects repeated iexDataRow elements, each read as an
 * IEx name and description.
 */
using System.Xml.Serialization;

namespace Brironix.ERPAnalyser.Probe
{
    [XmlType(AnonymousType = true)]
    public class IEx
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }

    public class IExData
    {
        [XmlElement]
        public IEx[] iexDataRow { get; set; }
    }
}
