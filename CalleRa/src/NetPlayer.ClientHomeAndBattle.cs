/*
 * Runs home-screen and battle requests inside the client, playing the server's part. Each handler
 * checks the player state held on NetPlayer, such as the buildings, forms, cards, boss-challenge
 * data and daily-activity counters. It then answers through ClientSendData with the matching
 * protobuf S2C message. Building stock is never stored as a running total: it is worked out from
 * ProductNum, LastUpdate and the building's production config each time it is read, and the
 * upgrade and form handlers draw their costs from that derived stock. Several handlers send player
 * attribute values in sync messages without writing them back to m_PlayerData.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using NetMsg;
using ProtoBuf;
using DataSource;

namespace CalleRa
{
	/// <summary>
	/// Front end player for test.
	/// </summary>
	public partial class NetPlayer
	{
        private FormData m_currentForm;
		
		/// <summary>
		/// One shared NetPlayer, created when the type is first initialized; readonly, so the
		/// reference itself cannot be replaced.
		/// </summary>
		private static readonly NetPlayer instance_ = new NetPlayer();

		// S2C: NetMsg::S2CUpgradeBuildingReturnData
        private void ClientUpgradeBuilding(int nBuildID)
        {
            // An unknown building id returns with no reply. Otherwise exactly one
            // S2C_UPGRADE_BUILDING_RETURN is sent on each path, except when UseProduct reports a
            // result other than PRODUCT_SUCCESS, in which case nothing is sent.
            if (!m_dictBuilding.ContainsKey(nBuildID))
            {
                return;
            }

            BuildingData building = m_dictBuilding[nBuildID];
            S2CUpgradeBuildingReturnData returnData = new S2CUpgradeBuildingReturnData();
            // A null next-level config means the building is already at its last level, so the
            // reply is LEVEL_LIMIT and nothing is checked or spent.
            DataSource.BuildingData nextConfig = CDataMngr.GetNextBuildingLevel(building.RawData);
            if (nextConfig == null)
            {
                returnData.ret = S2CUpgradeBuildingReturnData.RET.LEVEL_LIMIT;
                ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_BUILDING_RETURN);
                return;
            }

            // check material
            foreach (var consume in building.RawData.m_hashUpgradeConsume.Keys)
            {
                // Every material in the current level's upgrade table is checked before any is
                // spent. A shortage in any one product returns PRODUCT_NOT_ENOUGH with nothing
                // taken. GetProductNum(product) totals the stock across all buildings of that
                // product type.
                PRODUCT_TYPE product = (PRODUCT_TYPE)consume;
                if (Convert.ToInt32(building.RawData.m_hashUpgradeConsume[product]) > GetProductNum(product))
                {
                    returnData.ret = S2CUpgradeBuildingReturnData.RET.PRODUCT_NOT_ENOUGH;
                    ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_BUILDING_RETURN);
                    return;
                }
            }

            // consume material
            foreach (var consume in building.RawData.m_hashUpgradeConsume.Keys)
            {
                // Spends each material through UseProduct, which draws from as many buildings of
                // that type as it needs and sends one S2C_SYNC_PRODUCT for each building it
                // touches.
                PRODUCT_TYPE product = (PRODUCT_TYPE)consume;
                int ret = UseProduct(product, Convert.ToInt32(building.RawData.m_hashUpgradeConsume[product]));
                if (ret != (int)PRODUCT_ERROR_CODE.PRODUCT_SUCCESS)
                {
                    return;
                }
            }

            // For auto-store buildings, the production accumulated since LastUpdate, capped at
            // m_nStoreNum, is folded into the stored ProductNum, and the clock restarts at now.
            // Later reads then count from the moment of the upgrade. This writes to the entry in
            // m_dictBuilding itself.
            if (building.RawData.m_IsAutoStore)
            {
                building.ProductNum = GetProductNum(building);
                building.LastUpdate = Kit.ServerTime();
            }
            // The reply carries the id of the next-level config. The building's own RawData is not
            // swapped here.
            returnData.ret = S2CUpgradeBuildingReturnData.RET.RET_succ;
            returnData.instance_id = building.InstanceID;
            returnData.new_building_id = nextConfig.m_nID;
            ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_BUILDING_RETURN);
        }

		// S2C: NetMsg::S2CSyncProductData
        private void ClientGainProduct(int nBuildID)
        {
            // Collects the output of a manual (non auto-store) building. Unknown ids and
            // auto-store buildings return with no reply. The result is only sent in an
            // S2C_SYNC_PRODUCT message.
            if (!m_dictBuilding.ContainsKey(nBuildID))
            {
                return;
            }

            // Works on a clone, so the entry in m_dictBuilding keeps its old ProductNum and
            // LastUpdate. The new values exist only in the message.
            BuildingData building = m_dictBuilding[nBuildID].Clone();
            if (building.RawData.m_IsAutoStore)
            {
                return;
            }

            TimeSpan diff = Kit.ServerTime() - building.LastUpdate;
            int diffSeconds = (int)diff.TotalSeconds;
            if (diffSeconds > building.RawData.m_nPeriod)
            {
                diffSeconds = building.RawData.m_nPeriod;
            }

            // Integer division counts only whole production cycles, after elapsed time is capped
            // at m_nPeriod. Example: m_nTime 10, m_nProductNum 2, 57 s elapsed: 57/10 = 5 cycles ×
            // 2 = 10 units.
            int produce = diffSeconds / building.RawData.m_nTime * building.RawData.m_nProductNum;
            building.ProductNum += produce;
            int cost;
            TimeSpan spend;
            if (building.ProductNum > building.RawData.m_nStoreNum)
            {
                // When the total exceeds storage, the excess is turned back into time, so
                // LastUpdate sits where production would resume. Example: storage 12, total 15,
                // m_nProductNum 2, m_nTime 10: cost 3, spend 3/2×10 = 15 s, so LastUpdate becomes
                // now − 15 s and ProductNum becomes 12.
                cost = building.ProductNum - building.RawData.m_nStoreNum;
                spend = new TimeSpan(0, 0, (int)((float)cost / building.RawData.m_nProductNum * building.RawData.m_nTime));
                building.LastUpdate = Kit.ServerTime() - spend;
                building.ProductNum = building.RawData.m_nStoreNum;
            }
            else
            {
                // Keeps the partial cycle: with 57 s elapsed and m_nTime 10, LastUpdate becomes
                // now − 7 s, so those 7 s still count toward the next unit.
                building.LastUpdate = Kit.ServerTime() - new TimeSpan(0, 0, diffSeconds % building.RawData.m_nTime);
            }

            // The time is sent as a Java-style UTC timestamp through Kit.NetTimeToJavaTimeUTC.
            S2CSyncProductData retData = new S2CSyncProductData();
            retData.instance_id = building.InstanceID;
            retData.product_num = building.ProductNum;
            retData.last_update = Kit.NetTimeToJavaTimeUTC(building.LastUpdate);
            ClientSendData(retData, (int)MsgType.S2C_SYNC_PRODUCT);
        }

        public int GetProductNum(PRODUCT_TYPE product)
        {
            // Sums the derived stock of every building whose product type matches. This is 0 when
            // there are none. Dictionary enumeration order does not affect the total.
            int totalNum = 0;
            foreach (BuildingData building in m_dictBuilding.Values)
            {
                if (building.RawData.m_productType == product)
                {
                    totalNum += GetProductNum(building);
                }
            }

            return totalNum;
        }

        public int GetProductNum(BuildingData building)
        {
            // Auto-store buildings add whole cycles since LastUpdate to ProductNum and cap the sum
            // at m_nStoreNum. Manual buildings report only their stored ProductNum; output waiting
            // to be collected is not counted.
            if (building.RawData.m_IsAutoStore)
            {
                int tmpPNum = building.ProductNum;
                TimeSpan diff = Kit.ServerTime() - building.LastUpdate;
                // Example: ProductNum 3, m_nTime 10, m_nProductNum 2, 35 s elapsed: 35/10 = 3
                // cycles × 2 = 6, giving 9, which is then capped at m_nStoreNum.
                tmpPNum += ((int)diff.TotalSeconds / building.RawData.m_nTime * building.RawData.m_nProductNum);
                if (tmpPNum > building.RawData.m_nStoreNum)
                {
                    return building.RawData.m_nStoreNum;
                }
                else
                {
                    return tmpPNum;
                }
            }
            else
            {
                return building.ProductNum;
            }
        }

        public int GetNumInProductLine(BuildingData building)
        {
            // For auto-store buildings this gives the same capped value as
            // GetProductNum(building). For manual buildings it gives only the output produced
            // since LastUpdate and not yet collected, ignoring the stored ProductNum.
            if (building.RawData.m_IsAutoStore)
            {
                int tmpPNum = building.ProductNum;
                TimeSpan diff2 = Kit.ServerTime() - building.LastUpdate;
                tmpPNum += ((int)diff2.TotalSeconds / building.RawData.m_nTime * building.RawData.m_nProductNum);
                if (tmpPNum > building.RawData.m_nStoreNum)
                {
                    return building.RawData.m_nStoreNum;
                }
                else
                {
                    return tmpPNum;
                }
            }
            else
            {
                // Elapsed time is capped at m_nPeriod, matching ClientGainProduct, so both report
                // the same amount before collection. The result is not capped by m_nStoreNum here.
                int diffSeconds = (int)(Kit.ServerTime() - building.LastUpdate).TotalSeconds;
                if (diffSeconds > building.RawData.m_nPeriod)
                {
                    diffSeconds = building.RawData.m_nPeriod;
                }

                return diffSeconds / building.RawData.m_nTime * building.RawData.m_nProductNum;
            }
        }

        public int GetProductMax(PRODUCT_TYPE product)
        {
            // Total storage capacity for a product: the sum of m_nStoreNum over every building
            // that makes it. This is 0 when none do.
            int maxNum = 0;
            foreach (BuildingData building in m_dictBuilding.Values)
            {
                if (building.RawData.m_productType == product)
                {
                    maxNum += building.RawData.m_nStoreNum;
                }
            }

            return maxNum;
        }

        public bool IsUpgrade(BuildingData building)
        {
            // Runs the same level-limit and material checks as ClientUpgradeBuilding but spends
            // nothing and sends nothing, so callers can test whether an upgrade would pass.
            DataSource.BuildingData nextConfig = CDataMngr.GetNextBuildingLevel(building.RawData);
            if (nextConfig == null)
            {
                return false;
            }

            // check material
            foreach (var consume in building.RawData.m_hashUpgradeConsume.Keys)
            {
                PRODUCT_TYPE product = (PRODUCT_TYPE)consume;
                if (Convert.ToInt32(building.RawData.m_hashUpgradeConsume[product]) > GetProductNum(product))
                {
                    return false;
                }
            }

            return true;
        }

        public Hashtable GetBuildingBuff(MILITARY_TYPE type)
        {
            // Returns the attribute table of the first building, in dictionary order, whose buff
            // type matches, or null when none matches.
            foreach (BuildingData building in m_dictBuilding.Values)
            {
                if (building.RawData.m_nBuffType == type)
                {
                    return building.RawData.m_hashAttr;
                }
            }

            return null;
        }

        private int UseProduct(PRODUCT_TYPE product, int num)
        {
            // Spreads a demand of num units over the buildings of that product type in dictionary
            // order. Returns 0 once the demand is met, or else the shortfall. Example: need 10,
            // first building has 6, second has 8: 10 − 6 = 4, then 4 − 4 = 0, so it returns 0.
            foreach (BuildingData building in m_dictBuilding.Values)
            {
                if (building.RawData.m_productType == product)
                {
                    // Each building is cloned before the draw, so m_dictBuilding is not changed by
                    // the deduction. The per-building sync message carries the reduced value.
                    BuildingData tmpBuilding = building.Clone();
                    int ret = UseProduct(tmpBuilding, num);
                    num -= ret;
                    if (num == 0) return 0;
                }
            }

            return num;
        }

        private int UseProduct(BuildingData building, int num)
        {
            // Takes min(available, num) from one building and returns the amount taken. Example: 6
            // available and 10 asked gives 6.
            int havenum = GetProductNum(building);
            if (havenum > num)
            {
                havenum = num;
            }

            if (building.RawData.m_IsAutoStore)
            {
                // Brings the auto-store stock up to date and caps it at storage before deducting.
                // LastUpdate is then set to now, so any partial cycle in progress is not carried
                // over.
                TimeSpan diff = Kit.ServerTime() - building.LastUpdate;
                int produce = (int)diff.TotalSeconds / building.RawData.m_nTime * building.RawData.m_nProductNum;
                building.ProductNum += produce;
                if (building.ProductNum > building.RawData.m_nStoreNum)
                {
                    building.ProductNum = building.RawData.m_nStoreNum;
                }
                building.ProductNum -= havenum;

                building.LastUpdate = Kit.ServerTime();
            }
            else
            {
                // Manual buildings deduct from the stored ProductNum only; output waiting to be
                // collected is not touched.
                building.ProductNum -= havenum;
            }

            // Each building that gives stock sends its own S2C_SYNC_PRODUCT, so one
            // UseProduct(product, num) call can send several.
            S2CSyncProductData retData = new S2CSyncProductData();
            retData.instance_id = building.InstanceID;
            retData.product_num = building.ProductNum;
            retData.last_update = Kit.NetTimeToJavaTimeUTC(building.LastUpdate);
            ClientSendData(retData, (int)MsgType.S2C_SYNC_PRODUCT);
            return havenum;
        }

		// S2C: NetMsg::S2CUpgradeFormReturnData
		private void ClientUpgradeForm(int nFormID)
		{
            // Unknown form ids return with no reply. The checks run in order: level limit, then
            // money, then rune. The first one that fails decides the RET code.
            if (!m_dictForm.ContainsKey(nFormID))
            {
                return;
            }

		    FormData form = m_dictForm[nFormID];
            S2CUpgradeFormReturnData returnData = new S2CUpgradeFormReturnData();
            DataSource.FormData nextConfig = CDataMngr.GetNextLevelForm(form.RawData);
            if (nextConfig == null)
            {
                returnData.ret = S2CUpgradeFormReturnData.RET.LEVEL_LIMIT;
                ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_FORM_RETURN);
                return;
            }

            // The costs come from the current level's config, not from nextConfig.
            if (m_PlayerData.Money < form.RawData.m_nConsumeMoney)
            {
                returnData.ret = S2CUpgradeFormReturnData.RET.MONEY_NOT_ENOUGH;
                ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_FORM_RETURN);
                return;
            }

            // The rune balance is checked against the m_nConsumeRmb cost and is reported below as
            // CAT_RMB.
            if (m_PlayerData.Rune < form.RawData.m_nConsumeRmb)
            {
                returnData.ret = S2CUpgradeFormReturnData.RET.RUNE_NOT_ENOUGH;
                ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_FORM_RETURN);
                return;
            }

            // Only attributes with a positive cost go into the sync, each carrying the current
            // balance minus the cost. m_PlayerData itself is not changed by this method. The sync
            // is sent before the SUCCESS reply.
            S2CSyncPlayerData retData = new S2CSyncPlayerData();
            if (form.RawData.m_nConsumeMoney>0)
            {
                Attr attr0 = new Attr();
                attr0.type = (int)CharAttrType.CAT_MONEY;
                attr0.value = m_PlayerData.Money - form.RawData.m_nConsumeMoney;
                retData.attr.Add(attr0);
            }
            
            if (form.RawData.m_nConsumeRmb > 0)
            {
                Attr attr0 = new Attr();
                attr0.type = (int)CharAttrType.CAT_RMB;
                attr0.value = m_PlayerData.Rune - form.RawData.m_nConsumeRmb;
                retData.attr.Add(attr0);
            }

            ClientSendData(retData, (int)MsgType.S2C_SYNC_PLAYER);
            returnData.ret = S2CUpgradeFormReturnData.RET.SUCCESS;
            returnData.form_id = form.FormID;
            returnData.new_form_id = nextConfig.m_nID;
            ClientSendData(returnData, (int)MsgType.S2C_UPGRADE_FORM_RETURN);
		}
		
		// S2C: NetMsg::S2CEnableFormReturnData
		private void ClientEnableForm(int nFormID)
		{
            // Replies with the form's IsEnable flag toggled. m_dictForm is not changed here.
            // Unknown ids get no reply.
            if (!m_dictForm.ContainsKey(nFormID))
            {
                return;
            }

            bool enable = !m_dictForm[nFormID].IsEnable;
            S2CEnableFormReturnData returnData = new S2CEnableFormReturnData();
            returnData.form_id = nFormID;
            returnData.enable = enable;
            ClientSendData(returnData, (int)MsgType.S2C_ENABLE_FORM_RETURN);
		}

	    public FormData GetEnabledForm()
	    {
		    // Returns the first enabled form in dictionary order, or null when none is enabled.
		    foreach (FormData form in this.m_dictForm.Values)
		    {
			    if (form.IsEnable)
			    {
				    return form;
			    }
		    }

		    return null;
	    }

        private int ClientUseForm()
        {
            // Returns the enabled form's FormID after paying its use cost, or −1 when no form is
            // enabled or a material is short. The same check-all-then-spend order as building
            // upgrades means a shortage found in the check leaves stock untouched.
            FormData currentForm = GetEnabledForm();
            if (currentForm == null)
            {
                return -1;
            }

            // check material
            foreach (var consume in currentForm.RawData.m_hashUseConsume.Keys)
            {
                PRODUCT_TYPE product = (PRODUCT_TYPE)consume;
                if (Convert.ToInt32(currentForm.RawData.m_hashUseConsume[product]) > GetProductNum(product))
                {
                    return -1;
                }
            }

            // consume material
            foreach (var consume in currentForm.RawData.m_hashUseConsume.Keys)
            {
                // A result from UseProduct other than PRODUCT_SUCCESS also gives −1.
                PRODUCT_TYPE product = (PRODUCT_TYPE)consume;
                int ret = UseProduct(product, Convert.ToInt32(currentForm.RawData.m_hashUseConsume[product]));
                if (ret != (int)PRODUCT_ERROR_CODE.PRODUCT_SUCCESS)
                {
                    return -1;
                }
            }

            return currentForm.FormID;
        }

		private void ClientAddExp(PlayerData pd, int exp)
		{
            // Adds the experience first, then lets _ClientAddExp apply as many level-ups as it
            // covers.
            pd.Exp += exp;
            _ClientAddExp(pd);
		}

        private void _ClientAddExp(PlayerData pd)
        {
            // Each call handles at most one level-up and then calls itself, so it repeats until
            // Exp is below the current level's m_nExpLimit. Example: limit 100 and Exp 250 gives
            // one level-up with Exp 150, then it checks again against the next level's limit.
            RoleData roleLevelData = CDataMngr.GetRoleDatabyLevel((uint)pd.Level);
            if (roleLevelData == null)
            {
                // With no config row for the current level, Level is stepped back by one and the
                // loop ends.
                pd.Level -= 1;
                return;
            }

            if (pd.Exp < (long)roleLevelData.m_nExpLimit)
            {
                return;
            }

            // The limit is subtracted rather than Exp being reset, so any excess carries into the
            // next level.
            pd.Exp -= (long)roleLevelData.m_nExpLimit;
            ++pd.Level;

            S2CLevelUpRewardData synData = new S2CLevelUpRewardData();
            synData.level = pd.Level;
            // Grants every entry in pd.RawData's reward table and lists each in one
            // S2C_LEVEL_UP_REWARD message. For a sample reward, Reward.num holds a card id; for
            // the others it holds the amount.
            foreach (QuestRewardType type in pd.RawData.m_hashReward.Keys)
            {
                if (type == QuestRewardType.QRT_SAMPLE)
                {
                    S2CAddCardData ret = new S2CAddCardData();
                    List<SampleItemResult> simplingRet = new List<SampleItemResult>();
                    // Draws cards from the sample whose id is the reward value. All the cards from
                    // one draw go out in a single S2C_ADD_CARD message, sent before the level-up
                    // reward message.
                    SampleAdapter.MakeSample(Convert.ToInt32(pd.RawData.m_hashReward[type]), simplingRet);
                    foreach (var result in simplingRet)
                    {
                        NetMsg.Reward retReward = new NetMsg.Reward();
                        retReward.kind = (int)type;
                        retReward.num = result.m_nCardID;
                        retReward.grade = result.m_nGrade;
                        retReward.level = result.m_nLevel;
                        synData.rewards.Add(retReward);

                        NetMsg.Card card = new NetMsg.Card();
                        // Each card gets a fresh instance id from ClientNextCardInstance. pos −1
                        // marks it as unequipped, which is also how ApplyBossChallenge counts bag
                        // usage.
                        card.instance_id = ClientNextCardInstance();
                        card.card_id = result.m_nCardID;
                        card.level = result.m_nLevel;
                        card.grade = result.m_nGrade;
                        card.exp = 0;
                        card.bind = false;
                        card.pos = -1;
                        ret.cards.Add(card);
                    }

                    ClientSendData(ret, (int)MsgType.S2C_ADD_CARD);
                }
                else
                {
                    int nRewardNum = Convert.ToInt32(pd.RawData.m_hashReward[type]);
                    switch (type)
                    {
                        case QuestRewardType.QRT_EXP:
                            // A QRT_EXP reward adds to Exp before the recursive call at the
                            // end, so it can trigger a further level-up.
                            pd.Exp += nRewardNum;
                            break;
                        case QuestRewardType.QRT_GOLD:
                            pd.Money += nRewardNum;
                            break;
                        case QuestRewardType.QRT_RMB:
                            pd.Rune += nRewardNum;
                            break;
                        case QuestRewardType.QRT_STAMINE:
                            pd.Stamine += nRewardNum;
                            break;
                        case QuestRewardType.QRT_ENERGY:
                            pd.Energy += nRewardNum;
                            break;
                        case QuestRewardType.QRT_PVP_SCORE:
                            pd.PVPMoney += nRewardNum;
                            break;
                        case QuestRewardType.QRT_STAMINE_2:
                            // These two set the NoLimit field from the current Stamine or Energy
                            // plus the reward, rather than adding to the NoLimit field.
                            pd.StamineNoLimit = pd.Stamine + nRewardNum;
                            break;
                        case QuestRewardType.QRT_ENERGY_2:
                            pd.EnergyNoLimit = pd.Energy + nRewardNum;
                            break;
                    }

                    NetMsg.Reward retReward = new NetMsg.Reward();
                    retReward.kind = (int)type;
                    retReward.num = nRewardNum;
                    synData.rewards.Add(retReward);
                }
            }

            ClientSendData(synData, (int)MsgType.S2C_LEVEL_UP_REWARD);

            // The recursion comes after the reward message, so each level's rewards are sent as a
            // separate message.
            _ClientAddExp(pd);
        }

        // S2C: NetMsg::S2CSyncPlayerData
        private void ClientSyncAllPlayerData(PlayerData pd)
        {
            // Sends level, exp, stamina, energy, money, rune, bag size and PVP money in one
            // S2C_SYNC_PLAYER message. Exp is a long and is truncated to int for the message.
            S2CSyncPlayerData retData = new S2CSyncPlayerData();
            Attr attr0 = new Attr();
            attr0.type = (int)CharAttrType.CAT_LEVEL;
            attr0.value = pd.Level;
            retData.attr.Add(attr0);

            Attr attr1 = new Attr();
            attr1.type = (int)CharAttrType.CAT_EXP;
            attr1.value = (int)pd.Exp;
            retData.attr.Add(attr1);

            Attr attr2 = new Attr();
            attr2.type = (int)CharAttrType.CAT_STAMINE;
            attr2.value = pd.Stamine;
            retData.attr.Add(attr2);

            Attr attr3 = new Attr();
            attr3.type = (int)CharAttrType.CAT_ENERGY;
            attr3.value = pd.Energy;
            retData.attr.Add(attr3);

            Attr attr4 = new Attr();
            attr4.type = (int)CharAttrType.CAT_MONEY;
            attr4.value = pd.Money;
            retData.attr.Add(attr4);

            Attr attr5 = new Attr();
            attr5.type = (int)CharAttrType.CAT_RMB;
            attr5.value = pd.Rune;
            retData.attr.Add(attr5);

            Attr attr6 = new Attr();
            attr6.type = (int)CharAttrType.CAT_BAGSIZE;
            attr6.value = pd.BagSize;
            retData.attr.Add(attr6);

            Attr attr7 = new Attr();
            attr7.type = (int)CharAttrType.CAT_PVPMONEY;
            attr7.value = pd.PVPMoney;
            retData.attr.Add(attr7);

            ClientSendData(retData, (int)MsgType.S2C_SYNC_PLAYER);
        }

		// S2C: NetMsg::S2CSyncCLGBossData
        public void QueryBossChallenge()
        {
            // Below BOSS_REQ_LEVEL it replies with ret −1. Otherwise the boss set is rebuilt when
            // Flag is 0 or when LastTime falls on a different local calendar day from
            // DateTime.Now. Else the stored set is echoed back.
            S2CSyncCLGBossData retMsg = new S2CSyncCLGBossData();

            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
            {
                // error level
                retMsg.ret = -1;
                ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_SYNC);
                return;
            }

            DateTime now = DateTime.Now;
            if (m_BossClgData.Flag == 0 || now.Date != m_BossClgData.LastTime.Date)
            {
                // InitBossClgData fills retMsg itself, so only the cached branch sets the fields
                // here.
                InitBossClgData(false, retMsg);
            }
            else
            {
                retMsg.ret = 0;
                retMsg.boss_cardid1 = m_BossClgData.GetBossID(1);
                retMsg.boss_cardid2 = m_BossClgData.GetBossID(2);
                retMsg.boss_cardid3 = m_BossClgData.GetBossID(3);
                retMsg.boss_grade1 = m_BossClgData.GetBossGrade(1);
                retMsg.boss_grade2 = m_BossClgData.GetBossGrade(2);
                retMsg.boss_grade3 = m_BossClgData.GetBossGrade(3);
                retMsg.boss_level = m_BossClgData.Level;
                retMsg.validflag = m_BossClgData.Flag;
                retMsg.time = Kit.NetTimeToJavaTimeUTC(m_BossClgData.LastTime);
            }

            ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_SYNC);
        }
        
		// S2C: NetMsg::S2CSyncCLGBossData
        public void RefreshBossChallenge()
        {
            // Every call sends one S2C_BOSS_CLG_SYNC: ret −1 for low level, −2 for too little
            // energy, or a rebuilt boss set.
            S2CSyncCLGBossData retMsg = new S2CSyncCLGBossData();

            // check param
            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
            {
                // error level
                retMsg.ret = -1;
            }
            else if (m_PlayerData.Energy < DataDefine.BOSS_CHALLENGE_REF_CONSUME)
            {
                // no enough energy
                retMsg.ret = -2;
            }
            else
            {
                // Energy is deducted from m_PlayerData before the rebuild, and the new value is
                // synced before the boss message goes out.
                m_PlayerData.Energy -= DataDefine.BOSS_CHALLENGE_REF_CONSUME;
                InitBossClgData(true, retMsg);
                S2CSyncPlayerData retData = new S2CSyncPlayerData();
                Attr attr1 = new Attr();
                attr1.type = (int)CharAttrType.CAT_ENERGY;
                attr1.value = m_PlayerData.Energy;
                retData.attr.Add(attr1);

                ClientSendData(retData, (int)MsgType.S2C_SYNC_PLAYER);
            }

            ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_SYNC);
        }

		// S2C: NetMsg::S2CBossCLGEnterRtnData
        public void EnterBossChallenge(int nPos)
        {
            // Always replies with ret 0; nPos is not checked here.
            S2CBossCLGEnterRtnData retMsg = new S2CBossCLGEnterRtnData();
            retMsg.ret = 0;
            ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_ENTER_RTN);
        }

		// S2C: NetMsg::S2CBossCLGResultData
        public void ApplyBossChallenge(int nPos, int nResult)
        {
            // A zero nResult returns with no reply. Otherwise the checks run in order: daily
            // count, then level, then bag space, then boss position. Each failure replies with
            // zero money and exp.
            if(nResult==0) return;
            S2CBossCLGResultData retMsg = new S2CBossCLGResultData();
            // A missing activity record is created with count 0 and read back, so activityData is
            // set for the rest of the method.
            DailyActivity.ActivityData activityData = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_BOSSCLGCOUNT);
            if (activityData == null)
            {
                m_DailyActivity.UpdateActivities((int)ActivityDefine.AD_BOSSCLGCOUNT, 0, DateTime.Now.Ticks);
                activityData = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_BOSSCLGCOUNT);
            }

            // The daily cap is BOSS_CHALLENGE_LIMIT plus the VIP bonus for this activity. Example:
            // limit 3 and bonus 2 allows counts 0 to 4, and a count of 5 is refused.
            if ((activityData.m_nActivityCount >= (DataDefine.BOSS_CHALLENGE_LIMIT + m_PlayerData.VipActivityCount(ActivityDefine.AD_BOSSCLGCOUNT))))
            {
                // no activity
                retMsg.ret = -1;
                retMsg.money = 0;
                retMsg.exp = 0;
                ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_RESULT);
                return;
            }

            if (m_PlayerData.Level < DataDefine.BOSS_REQ_LEVEL)
            {
                // level not enough
                retMsg.ret = -2;
                retMsg.money = 0;
                retMsg.exp = 0;
                ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_RESULT);
                return;
            }

            // Bag use counts every card whose EquipPos is −1. The bag is full when that count
            // reaches BagTotalSize, so at least one free slot is needed.
            int bagUsed = 0;
            foreach (var pair in m_dictCards)
            {
                if (pair.Value.EquipPos == -1) bagUsed++;
            }

            if (m_PlayerData.BagTotalSize <= bagUsed)
            {
                // bag full
                retMsg.ret = -3;
                retMsg.money = 0;
                retMsg.exp = 0;
                ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_RESULT);
                return;
            }

            if (!m_BossClgData.IsBossValid(nPos))
            {
                // pos invalid
                retMsg.ret = -4;
                retMsg.money = 0;
                retMsg.exp = 0;
                ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_RESULT);
                return;
            }

            retMsg.ret = 0;
            // The rewards grow with boss level and grade. Example: level 5, grade 2 gives money
            // 5×(2×18+36) = 360 and exp 5×(2×3+6) = 60.
            retMsg.money = m_BossClgData.Level * (m_BossClgData.GetBossGrade(nPos) * 18 + 36);
            retMsg.exp = m_BossClgData.Level*(m_BossClgData.GetBossGrade(nPos) * 3 + 6);

            // set invalid
            m_BossClgData.SetBossInValid(nPos);

            // generate card
            NpcData npcData = CDataMngr.GetNpcDataByIndex(m_BossClgData.GetBossIndex(nPos));
            // Drops come from the NPC's sample table. A card whose id has no CardData config is
            // skipped. Each kept card is sent in its own S2C_ADD_CARD message, and its instance id
            // is listed in the result.
            if (npcData != null)
            {
                List<SampleItemResult> result = new List<SampleItemResult>();
                SampleAdapter.MakeSample(npcData.m_nSampleId, result);
                if (result.Count > 0)
                {
                    for (int i = 0; i < result.Count; i++)
                    {
                        SampleItemResult card = result[i];
                        DataSource.CardData config = CDataMngr.GetCardDataByID((uint)card.m_nCardID);
                        if (config != null)
                        {
                            S2CAddCardData cardData = new S2CAddCardData();
                            NetMsg.Card card1 = new NetMsg.Card();
                            card1.instance_id = ClientNextCardInstance();
                            card1.card_id = card.m_nCardID;
                            card1.level = card.m_nLevel;
                            card1.grade = card.m_nGrade;
                            card1.exp = 0;
                            card1.bind = false;
                            card1.pos = -1;
                            cardData.cards.Add(card1);
                            ClientSendData(cardData, (int)MsgType.S2C_ADD_CARD);

                            retMsg.card_ids.Add(card1.instance_id);
                        }
                    }
                }
            }

            // The result goes out before the money and exp are applied. Then ClientAddExp may send
            // level-up messages, and the full player sync reflects the new totals.
            ClientSendData(retMsg, (int)MsgType.S2C_BOSS_CLG_RESULT);
            m_PlayerData.Money += retMsg.money;
            ClientAddExp(m_PlayerData, retMsg.exp);
            ClientSyncAllPlayerData(m_PlayerData);

            // increase the activity count
            activityData.m_nActivityCount++;
            // The count is saved with a fresh DateTime.Now timestamp, and that record is synced to
            // the client in an S2C_SYNC_DAILY_ACTIVITIES message.
            m_DailyActivity.UpdateActivities((int)ActivityDefine.AD_BOSSCLGCOUNT, activityData.m_nActivityCount, DateTime.Now.Ticks);

            S2CSyncDailyActivitiesData synData = new S2CSyncDailyActivitiesData();
            S2CSyncDailyActivitiesData.Activity retActivity = new S2CSyncDailyActivitiesData.Activity();
            retActivity.nActivityID_id = activityData.m_nActivityID;
            retActivity.nCount = activityData.m_nActivityCount;
            retActivity.updateTime = Kit.NetTickToJavaTimeUTC(activityData.m_lActivityTimeStamp);
            synData.activities.Add(retActivity);
            ClientSendData(synData, (int)MsgType.S2C_SYNC_DAILY_ACTIVITIES);

            // Once Flag drops to 0 the boss page is refreshed through QueryBossChallenge, which
            // rebuilds the set. Otherwise the current set is sent as is.
            if (m_BossClgData.Flag == 0 && m_PlayerData.Level >= DataDefine.BOSS_REQ_LEVEL)
            {
                // fresh the page
                QueryBossChallenge();
            }
            else
            {
                    
                S2CSyncCLGBossData retMsg2 = new S2CSyncCLGBossData();
                retMsg2.ret = 0;
                retMsg2.boss_cardid1 = m_BossClgData.GetBossID(1);
                retMsg2.boss_cardid2 = m_BossClgData.GetBossID(2);
                retMsg2.boss_cardid3 = m_BossClgData.GetBossID(3);
                retMsg2.boss_grade1 = m_BossClgData.GetBossGrade(1);
                retMsg2.boss_grade2 = m_BossClgData.GetBossGrade(2);
                retMsg2.boss_grade3 = m_BossClgData.GetBossGrade(3);
                retMsg2.boss_level = m_BossClgData.Level;
                retMsg2.validflag = m_BossClgData.Flag;
                retMsg2.time = Kit.NetTimeToJavaTimeUTC(m_BossClgData.LastTime);
                ClientSendData(retMsg2, (int)MsgType.S2C_BOSS_CLG_SYNC);
            }
        }

        public void GenerateSinglePVPEnemy(int score)
        {
            // A score of 0 returns with no reply. GenerateEnemy fills result with candidate names
            // for this score.
            if (score == 0) return;
            List<String> result = new List<String>();
            NetDummyMngr.GenerateEnemy(score, result, DataDefine.PVP_SINGLE_ENEMY_NUM);
            S2CPVPSingleSyncEnemyData retMsg = new S2CPVPSingleSyncEnemyData();
            // When there are more candidates than PVP_SINGLE_ENEMY_NUM, that many picks are drawn
            // at random without replacement. Candidates that fail the lookup use up a draw.
            if (result.Count > DataDefine.PVP_SINGLE_ENEMY_NUM)
            {
                int iCount = 0;
                do
                {
                    int pos = UnityEngine.Random.Range(0, result.Count);
                    NetDummy netDummy = NetDummyMngr.GetNetDummyByName(result[pos]);
                    if (netDummy != null)
                    {
                        S2CPVPSingleSyncEnemyData.Enemy enemy = new S2CPVPSingleSyncEnemyData.Enemy();
                        enemy.name = netDummy.m_playerData.Name;
                        enemy.level = netDummy.m_playerData.Level;
                        enemy.score = netDummy.m_totalScore;
                        enemy.iconid = netDummy.m_playerData.IconID;
                        retMsg.enemyGroup.Add(enemy);
                    }
                    iCount++;
                    result.RemoveAt(pos);

                } while (iCount < DataDefine.PVP_SINGLE_ENEMY_NUM);
            }
            else
            {
                // With PVP_SINGLE_ENEMY_NUM candidates or fewer, every candidate that resolves to
                // a NetDummy is sent, in list order.
                foreach (var name in result)
                {
                    NetDummy netDummy = NetDummyMngr.GetNetDummyByName(name);
                    if (netDummy != null)
                    {
                        S2CPVPSingleSyncEnemyData.Enemy enemy = new S2CPVPSingleSyncEnemyData.Enemy();
                        enemy.name = netDummy.m_playerData.Name;
                        enemy.level = netDummy.m_playerData.Level;
                        enemy.score = netDummy.m_totalScore;
                        enemy.iconid = netDummy.m_playerData.IconID;
                        retMsg.enemyGroup.Add(enemy);
                    }
                }
            }

            ClientSendData(retMsg, (int)MsgType.S2C_PVP_SINGLE_SYNC_ENEMY);
        }

        public void DoSinglePVPFight(string name, int score)
        {
            // Returns with no reply when Stamine is below PVP_STAMINE_CONSUME. The result is sent
            // last in every other case.
            if (m_PlayerData.Stamine < DataDefine.PVP_STAMINE_CONSUME) return;
            S2CPVPSingleSyncResultData retMsg = new S2CPVPSingleSyncResultData();
            NetDummy netDummy = NetDummyMngr.GetNetDummyByName(name);
            if (netDummy != null)
            {
                retMsg.name = netDummy.m_playerData.Name;
                retMsg.level = netDummy.m_playerData.Level;
                retMsg.score = netDummy.m_totalScore;
                for (int i = 0; i < DataDefine.MAX_TEAM_SIZE; i++)
                {
                    CardGroup group = netDummy.m_team.GetCardGroup(i);
                    if (group != null)
                    {
                        CardInst card = group.GetRoleCard();
                        if (card != null) retMsg.cards_id.Add(card.CardID);
                    }
                }
                // The win chance is 1.7 minus the ratio of the enemy's score to the player's.
                // Example: equal scores give 0.7, and an enemy at 1.7 times the score or more
                // gives no chance to win. A player score of 0 always loses, so the later division
                // by score only runs when score is non-zero.
                if (score == 0) retMsg.ret = 0;
                else
                {
                    float rate = 1.7f - (float)netDummy.m_totalScore / score;
                    float randomNo = UnityEngine.Random.Range(0f, 1f);
                    if (randomNo < rate) retMsg.ret = 1;
                    else retMsg.ret = 0;
                }
                
                
            }
            else
            {
                // An unknown enemy name gives ret −1, and no stamina or reward sync is sent.
                retMsg.ret = -1;
            }

            if (retMsg.ret == 1)
            {
                S2CSyncPlayerData syncPlayerData = new S2CSyncPlayerData();
                Attr attr1 = new Attr();
                attr1.type = (int)CharAttrType.CAT_STAMINE;
                attr1.value = m_PlayerData.Stamine - DataDefine.PVP_STAMINE_CONSUME;
                syncPlayerData.attr.Add(attr1);
                
                // The reward multiplier is the score ratio capped at 2. Example: level 20 with
                // ratio 2 gives about (120×0.7×2) + 65 = 233. The sync carries the new PVP money,
                // but m_PlayerData is not changed here.
                float extraRate = (float)netDummy.m_totalScore / score;
                extraRate = extraRate < 2 ? extraRate : 2;
                int reward = (int)((m_PlayerData.Level + 100) * 0.7f * extraRate) + 65;
                retMsg.reward = reward;
                Attr attr2 = new Attr();
                attr2.type = (int)CharAttrType.CAT_PVPMONEY;
                attr2.value = m_PlayerData.PVPMoney + reward;
                syncPlayerData.attr.Add(attr2);

                ClientSendData(syncPlayerData, (int)MsgType.S2C_SYNC_PLAYER);
            }
            else if (retMsg.ret == 0)
            {
                // A loss still reports the stamina cost in the sync and gives a zero reward.
                S2CSyncPlayerData syncPlayerData = new S2CSyncPlayerData();
                Attr attr1 = new Attr();
                attr1.type = (int)CharAttrType.CAT_STAMINE;
                attr1.value = m_PlayerData.Stamine - DataDefine.PVP_STAMINE_CONSUME;
                syncPlayerData.attr.Add(attr1);

                ClientSendData(syncPlayerData, (int)MsgType.S2C_SYNC_PLAYER);

                retMsg.reward = 0;
            }

            ClientSendData(retMsg, (int)MsgType.S2C_PVP_SINGLE_SYNC_RESULT);
        }

        // S2C: NetMsg::S2CShakeGoldTreeReturnData
        private void ClientShakeGoldTree()
        {
            // The daily counter for this activity is created when missing, with a ServerTime
            // timestamp.
            GoldTree goldTree = m_goldTree.Clone();
            S2CShakeGoldTreeReturnData returnData = new S2CShakeGoldTreeReturnData();
            DailyActivity.ActivityData activityData = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_GOLD_TREE);
            if (activityData == null)
            {
                m_DailyActivity.UpdateActivities((int)ActivityDefine.AD_GOLD_TREE, 0, Kit.ServerTime().Ticks);
                activityData = m_DailyActivity.GetActivityData((int)ActivityDefine.AD_GOLD_TREE);
            }

            // Days are compared by date. A different day resets the count.
            if (new DateTime(activityData.m_lActivityTimeStamp, DateTimeKind.Utc).Date == Kit.ServerTime().Date)
            {
                // On the same server day, a count at GOLD_TREE_MAX_COUNT or above is refused with
                // SHAKE_FAILED and nothing else is sent.
                if (activityData.m_nActivityCount >= DataDefine.GOLD_TREE_MAX_COUNT)
                {
                    returnData.ret = S2CShakeGoldTreeReturnData.RET.SHAKE_FAILED;
                    ClientSendData(returnData, (int)MsgType.S2C_SHAKE_GOLD_TREE_RETURN);
                    return; // failed
                }
            }
            else
            {
                activityData.m_nActivityCount = 0;
            }

            // The gold grows linearly with level through GOLD_TREE_NUM_PARAM1 and
            // GOLD_TREE_NUM_PARAM2. The money sync carries Money + gold, but m_PlayerData is not
            // changed here.
            int gold = DataDefine.GOLD_TREE_NUM_PARAM1 * m_PlayerData.Level + DataDefine.GOLD_TREE_NUM_PARAM2;
            S2CSyncPlayerData retData = new S2CSyncPlayerData();
            Attr attr0 = new Attr();
            attr0.type = (int)CharAttrType.CAT_MONEY;
            attr0.value = m_PlayerData.Money + gold;
            retData.attr.Add(attr0);
            ClientSendData(retData, (int)MsgType.S2C_SYNC_PLAYER);

            // increase the activity count
            activityData.m_nActivityCount++;
            // The incremented count is saved with the current server time, so the next call's
            // same-day test uses this shake's date.
            m_DailyActivity.UpdateActivities((int)ActivityDefine.AD_GOLD_TREE, activityData.m_nActivityCount, Kit.ServerTime().Ticks);

            S2CSyncDailyActivitiesData synData = new S2CSyncDailyActivitiesData();
            S2CSyncDailyActivitiesData.Activity retActivity = new S2CSyncDailyActivitiesData.Activity();
            retActivity.nActivityID_id = activityData.m_nActivityID;
            retActivity.nCount = activityData.m_nActivityCount;
            retActivity.updateTime = Kit.NetTickToJavaTimeUTC(activityData.m_lActivityTimeStamp);
            synData.activities.Add(retActivity);
            ClientSendData(synData, (int)MsgType.S2C_SYNC_DAILY_ACTIVITIES);

            returnData.ret = S2CShakeGoldTreeReturnData.RET.SHAKE_SUCCESS;
            returnData.gold = gold;
            ClientSendData(returnData, (int)MsgType.S2C_SHAKE_GOLD_TREE_RETURN);
        }

        private void ClientSetGuide(byte[] flag)
        {
        }

        public bool ClientAttrLogic()
        {
            bool bUpdated = false;

            return bUpdated;
        }

	}
}
