/*
 * Checks the TableBase converters through a small subclass. These converters turn one XML node's
 * text into values: key-value groups written as (key,value)|(key,value), enum-keyed groups, comma
 * lists, and single bool, int and 64-bit values. Each test builds a detached element holding the
 * text, or passes null where a node is missing. It then checks both the filled result and each
 * converter's success flag and default.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using DataSource;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The TableBase rules that every loader rests on.
    /// </summary>
    public class DataSourceTableBaseTests
    {
        /// <summary>
        /// Exposes the converters to the tests: each wrapper turns the text into a node and runs
        /// one converter on it. It hands back the filled table or list, or the converter's result
        /// with the value passed by ref.
        /// </summary>
        class Probe : TableBase
        {
            public Hashtable Enums<T>(string text) { Hashtable ht = new Hashtable(); ConvertEnumDataSetGroupToHashTable<T>(Node(text), ht); return ht; }
            public Hashtable Groups(string text) { Hashtable ht = new Hashtable(); ConvertDataSetGroupToHashTable(Node(text), ht); return ht; }
            public List<T> List<T>(string text) { List<T> list = new List<T>(); ConvertDataSet<T>(Node(text), list); return list; }
            public bool Bool(string text, ref bool value, bool nDefault) { return CovertXmlNodeToBool(Node(text), ref value, nDefault); }
            public bool Int(string text, ref int value, int nDefault) { return CovertXmlNodeToInt(Node(text), ref value, nDefault); }
            public bool UInt64(string text, ref ulong value) { return CovertXmlNodeToUInt64(Node(text), ref value, 0); }
        }

        // null text stands for a missing node.
        static XmlNode Node(string text)
        {
            if (text == null)
                return null;
            XmlElement node = new XmlDocument().CreateElement("n");
            node.InnerText = text;
            return node;
        }

        [Fact]
        public void GroupsSplitIntoKeyValuePairs()
        {
            // The third piece holds no comma and is left out; keys and values both stay strings,
            // so 10101 is looked up as text.
            Hashtable ht = new Probe().Groups("(10101,2)|(10102,1)|(bad)");
            Assert.Equal(2, ht.Count);
            Assert.Equal("2", ht["10101"]);
            Assert.Equal("1", ht["10102"]);
        }

        [Fact]
        public void EnumKeysParseByNameOrNumberAndValuesStayStrings()
        {
            // Traced: 2 parses by number to QRT_EXP, while QRT_NONE and the undefined 99 are both
            // left out, so two entries remain.
            Hashtable ht = new Probe().Enums<QuestRewardType>("(QRT_GOLD,100)|(2,5)|(QRT_NONE,1)|(99,1)|(QRT_GOLD,7)");
            Assert.Equal(2, ht.Count);
            Assert.Equal("100", ht[QuestRewardType.QRT_GOLD]); // the first of a repeated key stays
            Assert.Equal("5", ht[QuestRewardType.QRT_EXP]);
        }

        [Fact]
        public void CommaListsDropPiecesThatDoNotConvert()
        {
            // The x and the empty piece between the two commas fail to convert and are skipped;
            // the remaining pieces keep their order.
            Assert.Equal(new[] { 1, 3 }, new Probe().List<int>("1,x,,3"));
        }

        [Fact]
        public void MissingOrBadNodesGiveTheDefault()
        {
            Probe probe = new Probe();
            bool b = false;
            // A missing or unreadable node returns false and still writes the given default into
            // the value; only readable text returns true.
            Assert.False(probe.Bool(null, ref b, true));
            Assert.True(b);
            Assert.False(probe.Bool("maybe", ref b, false));
            Assert.False(b);
            Assert.True(probe.Bool("false", ref b, true));
            Assert.False(b);

            int n = 0;
            Assert.False(probe.Int(null, ref n, 7));
            Assert.Equal(7, n);
            Assert.False(probe.Int("x", ref n, 9));
            Assert.Equal(9, n);

            ulong u = 0;
            // The value lies above the int range, so this checks that the full 64-bit value is
            // read.
            Assert.True(probe.UInt64("10000000000", ref u));
            Assert.Equal(10000000000UL, u);
        }
    }
}
