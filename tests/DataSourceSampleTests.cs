using System.Collections.Generic;
using System.Linq;
using DataSource;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SampleAdapter draws on the shipped samples. The draws are random, so each test draws often
    /// enough that every entry shows up.
    /// </summary>
    public class DataSourceSampleTests
    {
        static List<SampleItemResult> Draw(int nSampleID, int nTimes)
        {
            List<SampleItemResult> results = new List<SampleItemResult>();
            for (int i = 0; i < nTimes; i++)
                SampleAdapter.MakeSample(nSampleID, results);
            return results;
        }

        [Fact]
        public void WeightedPickTakesOneEntryPerDraw()
        {
            List<SampleItemResult> results = Draw(DataDefine.CARD_GAMBLE_SAMPLE_ID_1, 500);
            Assert.Equal(500, results.Count);
            Assert.Equal(new[] { 194, 423, 704, 1000, 2001 }, results.Select(r => r.m_nCardID).Distinct().OrderBy(id => id));
            Assert.All(results, r => Assert.Equal(1, r.m_nLevel));
            // The 30-weight entries come up about three times as often as the 10-weight ones.
            Assert.True(results.Count(r => r.m_nCardID == 423) > results.Count(r => r.m_nCardID == 2001));
        }

        [Fact]
        public void WeightedPickGivesEachEntryItsWeightsShare()
        {
            // 10401 weighs its two cards 50 and 50; one extra outcome for the first would give it
            // 51 of 101 draws, about 505000 here.
            int nFirst = 0;
            List<SampleItemResult> results = new List<SampleItemResult>();
            for (int i = 0; i < 1000000; i++)
            {
                results.Clear();
                SampleAdapter.MakeSample(10401, results);
                if (results[0].m_nCardID == 1003)
                    nFirst++;
            }
            Assert.InRange(nFirst, 498000, 502000);
        }

        [Fact]
        public void SureEntriesComeWithEveryDraw()
        {
            List<SampleItemResult> results = new List<SampleItemResult>();
            SampleAdapter.MakeSample(10020, results);
            Assert.Equal(2, results.Count);
            Assert.Contains(results[0].m_nCardID, new[] { 474, 484 });
            Assert.Equal(3001, results[1].m_nCardID);
            Assert.Equal(1, results[1].m_nGrade); // no extra id: grade 1
        }

        [Fact]
        public void NestedSamplesDrawFromTheInnerSample()
        {
            List<SampleItemResult> results = Draw(DataDefine.CARD_GAMBLE_SAMPLE_ID_2, 300);
            Assert.Equal(300, results.Count);
            int[] common = { 384, 394, 404 }, rare = { 14, 24, 34 };
            Assert.All(results, r => Assert.Contains(r.m_nCardID, common.Concat(rare)));
            Assert.Contains(results, r => rare.Contains(r.m_nCardID));
            Assert.Contains(results, r => common.Contains(r.m_nCardID));
        }

        [Fact]
        public void ExtraRatesSetTheGrade()
        {
            // Extra 1 has two cumulative rates, extra 2 three.
            List<SampleItemResult> normal = Draw(DataDefine.BOSS_CHALLENGE_20_NORMAL, 300);
            Assert.Equal(new[] { 1, 2 }, normal.Select(r => r.m_nGrade).Distinct().OrderBy(g => g));
            List<SampleItemResult> super = Draw(DataDefine.BOSS_CHALLENGE_20_SUPER, 300);
            Assert.Equal(new[] { 1, 2, 3 }, super.Select(r => r.m_nGrade).Distinct().OrderBy(g => g));
            // Boss cells give no level, so it stays 0.
            Assert.All(super, r => Assert.Equal(0, r.m_nLevel));
        }

        [Fact]
        public void QuestSamplesDrawEachSampleItsCount()
        {
            List<SampleAdapter.QuestSampleResult> results = new List<SampleAdapter.QuestSampleResult>();
            SampleAdapter.MakeQuestSample(5, results, true);
            SampleAdapter.QuestSampleResult result = Assert.Single(results);
            Assert.Equal(10102, result.m_nSampleID);
            Assert.Equal(4, result.m_nType); // the shell id
            Assert.Equal(2, result.m_listResult.Count);

            results.Clear();
            SampleAdapter.MakeQuestSample(5, results, false); // quest 5 has no second sample
            Assert.Empty(results);
            SampleAdapter.MakeQuestSample(6, results, false);
            Assert.Equal(10101, Assert.Single(results).m_nSampleID);
        }
    }
}
