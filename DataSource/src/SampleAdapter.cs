/*
 * Turns sample definitions into lists of item results. MakeQuestSample reads one of a quest's two
 * sample sets and rolls each listed sample as many times as the set says. Each roll goes through
 * _MakeSample, which picks one weighted entry and then adds every guaranteed entry. Ids below
 * SAMPLE_Y_BLANK become items, ids above it are rolled recursively as nested samples, and
 * recursion stops past SAMPLE_MAX_DEPTH. Grades come from _MakeCardGrade, and every random draw
 * uses the Random from CDataMngr.GetManagedRand.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DataSource
{
    public class SampleAdapter
    {
        /// <summary>
        /// One result group per sample id rolled for a quest; m_nType carries the sample's shell
        /// id.
        /// </summary>
        public class QuestSampleResult {
            public int m_nSampleID = 0;
            public int m_nType = 0;
            public List<SampleItemResult> m_listResult = new List<SampleItemResult>();
        }

        /// <summary>
        /// bFirst selects m_hashSample, otherwise m_hashSample2. Each entry maps a sample id key to
        /// a roll count: a key above SAMPLE_Y_BLANK with value 3 runs MakeSample three times into
        /// one group. An unknown quest adds nothing.
        /// </summary>
        public static void MakeQuestSample(uint nQuestID, List<QuestSampleResult> listResult, bool bFirst) {
            QuestData quest = CDataMngr.GetQuestData(nQuestID);
            if (quest == null)
                return;

            Hashtable ht = quest.m_hashSample;
            if (!bFirst)
                ht = quest.m_hashSample2;

            foreach (System.Collections.DictionaryEntry item in ht)
            {
                int nValue = 0;
                int nSampleID = DataDefine.SAMPLE_Y_BLANK;
                // If either parse throws, nSampleID is still SAMPLE_Y_BLANK because the key is
                // parsed last. The failure is logged, and the check below then skips the entry.
                try
                {
                    nValue = int.Parse(item.Value.ToString());
                    nSampleID = int.Parse(item.Key.ToString());
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogWarning("MakeQuestSample Reward Error " + e);
                }

                SampleData sample = CDataMngr.GetSampleData(nSampleID);
                if (sample != null && nSampleID > DataDefine.SAMPLE_Y_BLANK)
                {
                    QuestSampleResult result = new QuestSampleResult();
                    result.m_nSampleID = nSampleID;
                    result.m_nType = sample.m_nShellID;
                    for (int i = 0; i < nValue; ++i)
                    {
                        MakeSample(nSampleID, result.m_listResult);
                    }
                    // Groups that produced no items are left out, for example when the roll count
                    // is 0.
                    if (result.m_listResult.Count > 0)
                        listResult.Add(result);
                }
            }
        }

        public static void MakeSample(int nSampleID, List<SampleItemResult> listItem)
        {
            _MakeSample(nSampleID, listItem, 0);
        }

        /// <summary>
        /// The top call passes 0, so the first level counts as 1. A chain deeper than
        /// SAMPLE_MAX_DEPTH stops without output, which also ends loops between sample ids.
        /// </summary>
        static private void _MakeSample(int nSampleID, List<SampleItemResult> listItem, int nDepth)
        {
            nDepth++;
            if (nDepth > DataDefine.SAMPLE_MAX_DEPTH)
                return;
            SampleData data = CDataMngr.GetSampleData(nSampleID);
            if (null == data)
                return;
            System.Random r = CDataMngr.GetManagedRand();
            // Next's upper bound is exclusive, so the result is in 1..total. With thresholds 5, 8,
            // 10, a roll of 1–5 picks the first entry, 6–8 the second and 9–10 the third.
            int nResult = r.Next(1, data.m_parseDate.m_nTotalWeight + 1);

            // m_listWeight holds rising cumulative thresholds, so the first entry whose threshold
            // reaches the roll wins and the loop breaks after it. With no weighted entries the
            // loop does not run and only the guaranteed entries follow.
            for (int i = 0; i < data.m_parseDate.m_listWeight.Count; ++i)
            {
                KeyValuePair<int, int> item = data.m_parseDate.m_listWeight[i];
                if (item.Value < nResult)
                    continue;

                if (item.Key < DataDefine.SAMPLE_Y_BLANK)
                {
                    // Grade defaults to 1 and level to 0 when the sample has no rate or level
                    // entry for this item.
                    int nGrade = 1;
                    int nCardLevel = 0;
                    if (data.m_parseDate.m_dictRate.ContainsKey(item.Key))
                    {
                        nGrade = _MakeCardGrade(data.m_parseDate.m_dictRate[item.Key]);
                    }
                    if (data.m_parseDate.m_dictLevel.ContainsKey(item.Key))
                    {
                        nCardLevel = data.m_parseDate.m_dictLevel[item.Key];
                    }
                    SampleItemResult newItem = new SampleItemResult();
                    newItem.m_nCardID = item.Key;
                    newItem.m_nGrade = nGrade;
                    newItem.m_nLevel = nCardLevel;
                    listItem.Add(newItem);
                }
                else if (item.Key > DataDefine.SAMPLE_Y_BLANK)
                {
                    _MakeSample(item.Key, listItem, nDepth);
                }
                else
                {

                }
                break;
            }

            // Guaranteed entries are all added on every roll, after the weighted pick, using the
            // same item, nested-sample and blank rules.
            for (int i = 0; i < data.m_parseDate.m_listSure.Count;++i )
            {
                int nSureID = data.m_parseDate.m_listSure[i];
                if (nSureID < DataDefine.SAMPLE_Y_BLANK)
                {
                    int nGrade = 1;
                    int nCardLevel = 0;
                    if (data.m_parseDate.m_dictRate.ContainsKey(nSureID))
                    {
                        nGrade = _MakeCardGrade(data.m_parseDate.m_dictRate[nSureID]);
                    }
                    if (data.m_parseDate.m_dictLevel.ContainsKey(nSureID))
                    {
                        nCardLevel = data.m_parseDate.m_dictLevel[nSureID];
                    }
                    SampleItemResult newItem = new SampleItemResult();
                    newItem.m_nCardID = nSureID;
                    newItem.m_nGrade = nGrade;
                    newItem.m_nLevel = nCardLevel;
                    listItem.Add(newItem);
                }
                else if (nSureID > DataDefine.SAMPLE_Y_BLANK)
                {
                    _MakeSample(nSureID, listItem, nDepth);
                }
                else
                {

                }
            }   
        }

        /// <summary>
        /// Returns 1 + the index of the first star rate that is at least the draw. With rates 0.6,
        /// 0.9, 1.0, a draw of 0.75 fails 0.6, passes 0.9 and gives grade 2. A missing extra
        /// record, or a draw above every rate, gives grade 1.
        /// </summary>
        static private int _MakeCardGrade(int nExtraID)
        {
            SampleExtraData extra = CDataMngr.GetSampleExtraData(nExtraID);
            int nResult = 1;

            if (extra == null)
                return nResult;

            System.Random r = CDataMngr.GetManagedRand();
            double dInput = r.NextDouble();

            for (int i = 0; i < extra.m_listStarRate.Count; i++)
            {
                if (extra.m_listStarRate[i] >= dInput)
                {
                    nResult = i + 1;
                    return nResult;
                }
            }

            return nResult;
        }
    }
}
