// Stand-in for the device description (DD) interpreter of the DTM framework library: it reads the
// project's own device description, a plain XML file, into items, enumerations, records and sequences.
//   <DeviceDescription>
//     <Item name="..." type="UInt16|UInt32|Long|Unsigned8|Float|Double|Boolean|String|BinStr|DT_ENUM"
//           value="default" unit="unit text" min=".." max=".."> <Choice value="0" text=".."/> </Item>
//     <Enum name=".."> <Choice value="0" text=".."/> </Enum>
//     <Record name=".." command="1401" items="item item .."/>
//     <Sequence name=".." type="Read|Write" records="record record .."/>
//   </DeviceDescription>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public class ItemDescription
    {
        public string Name;
        public DataTypeId Type;
        public string DefaultValue;
        public string Unit;
        public double? Min;
        public double? Max;
        public List<KeyValuePair<long, string>> Choices = new List<KeyValuePair<long, string>>();
    }

    public class RecordDescription
    {
        public string Name;
        public int Command;
        public string[] Items;
    }

    public class SequenceDescription
    {
        public string Name;
        public SequenceType Type;
        public List<string> Records = new List<string>();
    }

    public class DeviceDescription
    {
        public readonly Dictionary<string, ItemDescription> Items = new Dictionary<string, ItemDescription>();
        public readonly Dictionary<string, List<KeyValuePair<long, string>>> Enums = new Dictionary<string, List<KeyValuePair<long, string>>>();
        public readonly List<RecordDescription> Records = new List<RecordDescription>();
        public readonly List<SequenceDescription> Sequences = new List<SequenceDescription>();

        public DeviceDescription(string fileName)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(fileName);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                var e = node as XmlElement;
                if (e == null)
                {
                    continue;
                }
                string name = e.GetAttribute("name");
                switch (e.Name)
                {
                    case "Item":
                        var item = new ItemDescription
                        {
                            Name = name,
                            Type = (DataTypeId)Enum.Parse(typeof(DataTypeId), e.GetAttribute("type")),
                            DefaultValue = e.GetAttribute("value"),
                            Unit = e.GetAttribute("unit"),
                            Min = Number(e.GetAttribute("min")),
                            Max = Number(e.GetAttribute("max")),
                            Choices = Choices(e)
                        };
                        Items.Add(name, item);
                        break;
                    case "Enum":
                        Enums.Add(name, Choices(e));
                        break;
                    case "Record":
                        Records.Add(new RecordDescription
                        {
                            Name = name,
                            Command = int.Parse(e.GetAttribute("command"), CultureInfo.InvariantCulture),
                            Items = Split(e.GetAttribute("items"))
                        });
                        break;
                    case "Sequence":
                        var sequence = new SequenceDescription
                        {
                            Name = name,
                            Type = (SequenceType)Enum.Parse(typeof(SequenceType), e.GetAttribute("type"))
                        };
                        sequence.Records.AddRange(Split(e.GetAttribute("records")));
                        Sequences.Add(sequence);
                        break;
                }
            }
        }

        private static double? Number(string text)
        {
            return text.Length == 0 ? (double?)null : double.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string[] Split(string list)
        {
            return list.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static List<KeyValuePair<long, string>> Choices(XmlElement e)
        {
            var choices = new List<KeyValuePair<long, string>>();
            foreach (XmlElement c in e.GetElementsByTagName("Choice"))
            {
                choices.Add(new KeyValuePair<long, string>(long.Parse(c.GetAttribute("value"), CultureInfo.InvariantCulture), c.GetAttribute("text")));
            }
            return choices;
        }
    }
}
