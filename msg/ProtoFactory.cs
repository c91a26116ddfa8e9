/*
 * Maps message type names to object pools of those message types, and uses those pools to create,
 * recycle, serialize and deserialize protocol messages. Init fills a dictionary of name-to-pool
 * entries. It copies the names into an array, sorts them, and builds a parallel array of pools in
 * the same order, so find_key_index can locate a name by binary search and the same index selects
 * its pool. create_instance and recycle_instance both go through that lookup, and Deserialize
 * calls create_instance for an empty message before borrowing a reader from the reader pool to
 * fill it. The shared instance is reached through Instance, which runs Init before returning it,
 * and every lookup needs Init to have run.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace msg
{
	//////////////////////////////////////////////////////////////////////////
	// 协议工厂
    public class ProtoFactory
    {
        /// <summary>
        /// Pool of writer streams returned by writer_pool; Serialize takes one writer from it for
        /// each message it writes.
        /// </summary>
        private ObjectPool<ProtoWriterStream> m_writer_pool = new ObjectPool<ProtoWriterStream>();
        /// <summary>
        /// Pool of reader streams returned by reader_pool; Deserialize takes one reader from it for
        /// each message it reads.
        /// </summary>
        private ObjectPool<ProtoReaderStream> m_reader_pool = new ObjectPool<ProtoReaderStream>();
        /// <summary>
        /// Block pool exposed through block_pool; no other method here uses it.
        /// </summary>
        private BlockPool m_block_pool = new BlockPool();

        /// <summary>
        /// Type names sorted ascending by Init, and null until Init runs, so find_key_index needs
        /// Init first. Entry i names the pool held at index i of m_sort_pool_list.
        /// </summary>
        private string[] m_sort_key_list = null;
        /// <summary>
        /// Pools in the same order as m_sort_key_list, and the same length after Init. That is why
        /// an index found among the names can be used directly as an index into the pools.
        /// </summary>
        private IPool[] m_sort_pool_list = null;
		/// <summary>
		/// Shared instance created lazily by Instance; it stays null until the first call.
		/// </summary>
		static private ProtoFactory _instance = null;
		/// <summary>
		/// Returns the shared factory. On the first call it creates the factory and runs Init, so
		/// the lookup arrays are filled before any caller sees the object. Later calls return that
		/// same object without running Init again.
		/// </summary>
		static public ProtoFactory Instance()
		{
			if(_instance == null)
			{
				_instance = new ProtoFactory();
				// Init has to run before the instance is returned; without it m_sort_key_list is
				// null and find_key_index would fail when it reads Length.
				_instance.Init();
			}
			return _instance;			
		}
        // 创建协议
        public void Init()
        {
            // Collects each message type name together with a fresh pool for that type. The
            // capacity argument only presizes the table so it does not grow while the entries
            // below are added. Dictionary.Add throws ArgumentException on a repeated key, so each
            // name may appear only once, and a duplicate would abort Init.
            Dictionary<string, IPool> dict = new Dictionary<string, IPool>(1023);
			// Each key is the type's name exactly as written in the generic argument. For a
			// non-generic class that is what Type.Name returns, which is how the Type-based
			// Deserialize overload finds its pool.
			dict.Add("RankGem", new ObjectPool<RankGem>());
			dict.Add("CombatAttr", new ObjectPool<CombatAttr>());
			dict.Add("TradeLog", new ObjectPool<TradeLog>());
			dict.Add("DropInfo", new ObjectPool<DropInfo>());
			dict.Add("LoginFirst", new ObjectPool<LoginFirst>());
			dict.Add("ObjArray", new ObjectPool<ObjArray>());
			dict.Add("RankLvl", new ObjectPool<RankLvl>());
			dict.Add("FayinCJInfo", new ObjectPool<FayinCJInfo>());
			dict.Add("JiziInfo", new ObjectPool<JiziInfo>());
			dict.Add("RelivePanel", new ObjectPool<RelivePanel>());
			dict.Add("RankDiamond", new ObjectPool<RankDiamond>());
			dict.Add("FactionRequest", new ObjectPool<FactionRequest>());
			dict.Add("SwapBagItem", new ObjectPool<SwapBagItem>());
			dict.Add("Award", new ObjectPool<Award>());
			dict.Add("RetrieveItem", new ObjectPool<RetrieveItem>());
			dict.Add("PkEnterScene", new ObjectPool<PkEnterScene>());
			dict.Add("RecommendPlayerList", new ObjectPool<RecommendPlayerList>());
			dict.Add("GemUpgrade", new ObjectPool<GemUpgrade>());
			dict.Add("InlayFayin", new ObjectPool<InlayFayin>());
			dict.Add("UpdateItemByUuid", new ObjectPool<UpdateItemByUuid>());
			dict.Add("GeneralInfo", new ObjectPool<GeneralInfo>());
			dict.Add("MyString", new ObjectPool<MyString>());
			dict.Add("PetStrengThen", new ObjectPool<PetStrengThen>());
			dict.Add("TradeItemReference", new ObjectPool<TradeItemReference>());
			dict.Add("CopyQuickFinishResult", new ObjectPool<CopyQuickFinishResult>());
			dict.Add("UpdateXilian", new ObjectPool<UpdateXilian>());
			dict.Add("GMCommand", new ObjectPool<GMCommand>());
			dict.Add("PkShowHuman", new ObjectPool<PkShowHuman>());
			dict.Add("PetPanel", new ObjectPool<PetPanel>());
			dict.Add("FayinBag", new ObjectPool<FayinBag>());
			dict.Add("CharactorList", new ObjectPool<CharactorList>());
			dict.Add("StrongAttr", new ObjectPool<StrongAttr>());
			dict.Add("UpdateItemByUuids", new ObjectPool<UpdateItemByUuids>());
			dict.Add("EquipCJAffiche", new ObjectPool<EquipCJAffiche>());
			dict.Add("StoreReqId", new ObjectPool<StoreReqId>());
			dict.Add("JiziExchange", new ObjectPool<JiziExchange>());
			dict.Add("EvilBossPanel", new ObjectPool<EvilBossPanel>());
			dict.Add("HumanLoginInfo", new ObjectPool<HumanLoginInfo>());
			dict.Add("SkillInfo", new ObjectPool<SkillInfo>());
			dict.Add("TaozhuangInfo", new ObjectPool<TaozhuangInfo>());
			dict.Add("FactionMemberEx", new ObjectPool<FactionMemberEx>());
			dict.Add("JingjieList", new ObjectPool<JingjieList>());
			dict.Add("ActConsume", new ObjectPool<ActConsume>());
			dict.Add("EquipBuild", new ObjectPool<EquipBuild>());
			dict.Add("EquipCJRecord", new ObjectPool<EquipCJRecord>());
			dict.Add("KaifuKHCeInfo", new ObjectPool<KaifuKHCeInfo>());
			dict.Add("EmailContent", new ObjectPool<EmailContent>());
			dict.Add("Retrieve", new ObjectPool<Retrieve>());
			dict.Add("IMsg", new ObjectPool<IMsg>());
			dict.Add("SysTime", new ObjectPool<SysTime>());
			dict.Add("RankRideList", new ObjectPool<RankRideList>());
			dict.Add("SkillFinish", new ObjectPool<SkillFinish>());
			dict.Add("PetBaseInfo", new ObjectPool<PetBaseInfo>());
			dict.Add("DelItemList", new ObjectPool<DelItemList>());
			dict.Add("PkShowInfoArray", new ObjectPool<PkShowInfoArray>());
			dict.Add("SynthetizeMaterial", new ObjectPool<SynthetizeMaterial>());
			dict.Add("WingAttr", new ObjectPool<WingAttr>());
			dict.Add("ArenaRankItem", new ObjectPool<ArenaRankItem>());
			dict.Add("EquipStrengThen", new ObjectPool<EquipStrengThen>());
			dict.Add("StrengThenInfo", new ObjectPool<StrengThenInfo>());
			dict.Add("KaifuKHRideInfo", new ObjectPool<KaifuKHRideInfo>());
			dict.Add("EmailUuid", new ObjectPool<EmailUuid>());
			dict.Add("WingStrengThen", new ObjectPool<WingStrengThen>());
			dict.Add("GemInlay", new ObjectPool<GemInlay>());
			dict.Add("ShenbingStrengThen", new ObjectPool<ShenbingStrengThen>());
			dict.Add("Thunderstreak", new ObjectPool<Thunderstreak>());
			dict.Add("LimitTask", new ObjectPool<LimitTask>());
			dict.Add("HumanInfo", new ObjectPool<HumanInfo>());
			dict.Add("ActivityInfo", new ObjectPool<ActivityInfo>());
			dict.Add("AutoPickUp", new ObjectPool<AutoPickUp>());
			dict.Add("CheckInAchieve", new ObjectPool<CheckInAchieve>());
			dict.Add("Int", new ObjectPool<Int>());
			dict.Add("ActHoliday", new ObjectPool<ActHoliday>());
			dict.Add("BlackPanel", new ObjectPool<BlackPanel>());
			dict.Add("RankCE", new ObjectPool<RankCE>());
			dict.Add("SkillPanel", new ObjectPool<SkillPanel>());
			dict.Add("UnlockFayin", new ObjectPool<UnlockFayin>());
			dict.Add("RankCJ", new ObjectPool<RankCJ>());
			dict.Add("CopperSupplicate", new ObjectPool<CopperSupplicate>());
			dict.Add("XilianStrengThen", new ObjectPool<XilianStrengThen>());
			dict.Add("GemAttr", new ObjectPool<GemAttr>());
			dict.Add("TaozhuangStrengThen", new ObjectPool<TaozhuangStrengThen>());
			dict.Add("EquipCJInfo", new ObjectPool<EquipCJInfo>());
			dict.Add("RetCode", new ObjectPool<RetCode>());
			dict.Add("KaifuKHDiamond", new ObjectPool<KaifuKHDiamond>());
			dict.Add("BoxInfo", new ObjectPool<BoxInfo>());
			dict.Add("CombatInfo", new ObjectPool<CombatInfo>());
			dict.Add("RankOfflineList", new ObjectPool<RankOfflineList>());
			dict.Add("FashionOper", new ObjectPool<FashionOper>());
			dict.Add("TradeLogList", new ObjectPool<TradeLogList>());
			dict.Add("ArenaRankList", new ObjectPool<ArenaRankList>());
			dict.Add("RankLvlList", new ObjectPool<RankLvlList>());
			dict.Add("EnemyPanel", new ObjectPool<EnemyPanel>());
			dict.Add("BossItem", new ObjectPool<BossItem>());
			dict.Add("FashionInfo", new ObjectPool<FashionInfo>());
			dict.Add("LoginSecond", new ObjectPool<LoginSecond>());
			dict.Add("Remind", new ObjectPool<Remind>());
			dict.Add("HumanShow", new ObjectPool<HumanShow>());
			dict.Add("TradeConditionString", new ObjectPool<TradeConditionString>());
			dict.Add("SceneID", new ObjectPool<SceneID>());
			dict.Add("KaifuKHList", new ObjectPool<KaifuKHList>());
			dict.Add("CombatBaseAttr", new ObjectPool<CombatBaseAttr>());
			dict.Add("GoldRetrieve", new ObjectPool<GoldRetrieve>());
			dict.Add("AchievementCommon", new ObjectPool<AchievementCommon>());
			dict.Add("CombatHp", new ObjectPool<CombatHp>());
			dict.Add("KindJourney", new ObjectPool<KindJourney>());
			dict.Add("EquipCJList", new ObjectPool<EquipCJList>());
			dict.Add("InvestGoldInfo", new ObjectPool<InvestGoldInfo>());
			dict.Add("TitleStrengThen", new ObjectPool<TitleStrengThen>());
			dict.Add("RankOffline", new ObjectPool<RankOffline>());
			dict.Add("TeamAskList", new ObjectPool<TeamAskList>());
			dict.Add("Fayin", new ObjectPool<Fayin>());
			dict.Add("InstantMove", new ObjectPool<InstantMove>());
			dict.Add("FayinInfo", new ObjectPool<FayinInfo>());
			dict.Add("KaifuKHHumanCe", new ObjectPool<KaifuKHHumanCe>());
			dict.Add("EquipCJBag", new ObjectPool<EquipCJBag>());
			dict.Add("HumanTitle", new ObjectPool<HumanTitle>());
			dict.Add("ActivityDaily", new ObjectPool<ActivityDaily>());
			dict.Add("FactionMember", new ObjectPool<FactionMember>());
			dict.Add("CombatExtendAttr", new ObjectPool<CombatExtendAttr>());
			dict.Add("ActivityId", new ObjectPool<ActivityId>());
			dict.Add("FashionResolve", new ObjectPool<FashionResolve>());
			dict.Add("SignInInfo", new ObjectPool<SignInInfo>());
			dict.Add("EmailAttachment", new ObjectPool<EmailAttachment>());
			dict.Add("ObjId", new ObjectPool<ObjId>());
			dict.Add("CopyInfo", new ObjectPool<CopyInfo>());
			dict.Add("CreateCharactor", new ObjectPool<CreateCharactor>());
			dict.Add("RideInfo", new ObjectPool<RideInfo>());
			dict.Add("TradeCondition", new ObjectPool<TradeCondition>());
			dict.Add("Goods", new ObjectPool<Goods>());
			dict.Add("OpenXilian", new ObjectPool<OpenXilian>());
			dict.Add("EmailIdList", new ObjectPool<EmailIdList>());
			dict.Add("RechargeInfo", new ObjectPool<RechargeInfo>());
			dict.Add("QitianList", new ObjectPool<QitianList>());
			dict.Add("ChatEquip", new ObjectPool<ChatEquip>());
			dict.Add("EffectList", new ObjectPool<EffectList>());
			dict.Add("AchievementOverview", new ObjectPool<AchievementOverview>());
			dict.Add("StrongStrengthen", new ObjectPool<StrongStrengthen>());
			// Lowercase names like this one must be looked up with the same casing, because the
			// comparison in find_key_index is case-sensitive.
			dict.Add("richesAchieve", new ObjectPool<richesAchieve>());
			dict.Add("TaskBountyInfo", new ObjectPool<TaskBountyInfo>());
			dict.Add("FactionIntroduceList", new ObjectPool<FactionIntroduceList>());
			dict.Add("PkShowBox", new ObjectPool<PkShowBox>());
			dict.Add("shenbingAttr", new ObjectPool<shenbingAttr>());
			dict.Add("BagMsg", new ObjectPool<BagMsg>());
			dict.Add("Money", new ObjectPool<Money>());
			dict.Add("TeamLimit", new ObjectPool<TeamLimit>());
			dict.Add("shenbing", new ObjectPool<shenbing>());
			dict.Add("Human", new ObjectPool<Human>());
			dict.Add("RideShow", new ObjectPool<RideShow>());
			dict.Add("PkShowMove", new ObjectPool<PkShowMove>());
			dict.Add("PrivateChatContent", new ObjectPool<PrivateChatContent>());
			dict.Add("FactionIntroduce", new ObjectPool<FactionIntroduce>());
			dict.Add("offlineIncome", new ObjectPool<offlineIncome>());
			dict.Add("WorldLevel", new ObjectPool<WorldLevel>());
			dict.Add("Effect", new ObjectPool<Effect>());
			dict.Add("UpdateBagSize", new ObjectPool<UpdateBagSize>());
			dict.Add("DelMemberInfo", new ObjectPool<DelMemberInfo>());
			dict.Add("Designation", new ObjectPool<Designation>());
			dict.Add("LoginThird", new ObjectPool<LoginThird>());
			dict.Add("TaskGetResTips", new ObjectPool<TaskGetResTips>());
			dict.Add("GroupBossPanel", new ObjectPool<GroupBossPanel>());
			dict.Add("OpenGrid", new ObjectPool<OpenGrid>());
			dict.Add("QitianNode", new ObjectPool<QitianNode>());
			dict.Add("TaozhuangAttr", new ObjectPool<TaozhuangAttr>());
			dict.Add("Xilian", new ObjectPool<Xilian>());
			dict.Add("ExpPanel", new ObjectPool<ExpPanel>());
			dict.Add("KaifuKHLevelInfo", new ObjectPool<KaifuKHLevelInfo>());
			dict.Add("SupGetResTips", new ObjectPool<SupGetResTips>());
			dict.Add("TeamAsk", new ObjectPool<TeamAsk>());
			dict.Add("DesignationInfo", new ObjectPool<DesignationInfo>());
			dict.Add("DelItemByUuid", new ObjectPool<DelItemByUuid>());
			dict.Add("RankType", new ObjectPool<RankType>());
			dict.Add("ActRecharge", new ObjectPool<ActRecharge>());
			dict.Add("GiftPackLevelInfo", new ObjectPool<GiftPackLevelInfo>());
			dict.Add("ConfirmNotice", new ObjectPool<ConfirmNotice>());
			dict.Add("SceneObjInfoList", new ObjectPool<SceneObjInfoList>());
			dict.Add("UseItem", new ObjectPool<UseItem>());
			dict.Add("TradeRequestItem", new ObjectPool<TradeRequestItem>());
			dict.Add("FactionBagLogList", new ObjectPool<FactionBagLogList>());
			dict.Add("DailyInfo", new ObjectPool<DailyInfo>());
			dict.Add("TaskID", new ObjectPool<TaskID>());
			dict.Add("MonthCardInfo", new ObjectPool<MonthCardInfo>());
			dict.Add("GoldRebate", new ObjectPool<GoldRebate>());
			dict.Add("KaifuKHGemInfo", new ObjectPool<KaifuKHGemInfo>());
			dict.Add("BlackOperInfo", new ObjectPool<BlackOperInfo>());
			dict.Add("FayinGrids", new ObjectPool<FayinGrids>());
			dict.Add("ActionOpenList", new ObjectPool<ActionOpenList>());
			dict.Add("GetResTips", new ObjectPool<GetResTips>());
			dict.Add("FactionBagLog", new ObjectPool<FactionBagLog>());
			dict.Add("ActivityList", new ObjectPool<ActivityList>());
			dict.Add("FactionSkillList", new ObjectPool<FactionSkillList>());
			dict.Add("TradeItemPrice", new ObjectPool<TradeItemPrice>());
			dict.Add("PkLeaveScreenInfoArray", new ObjectPool<PkLeaveScreenInfoArray>());
			dict.Add("KaifuKHDiamondInfo", new ObjectPool<KaifuKHDiamondInfo>());
			dict.Add("FactionInfo", new ObjectPool<FactionInfo>());
			dict.Add("SceneObjInfo", new ObjectPool<SceneObjInfo>());
			dict.Add("PkShowMonster", new ObjectPool<PkShowMonster>());
			dict.Add("CopyWinResult", new ObjectPool<CopyWinResult>());
			dict.Add("SpiritStone", new ObjectPool<SpiritStone>());
			dict.Add("TradeItemWithdraw", new ObjectPool<TradeItemWithdraw>());
			dict.Add("SynthetizeTicket", new ObjectPool<SynthetizeTicket>());
			dict.Add("RequestTradeLogin", new ObjectPool<RequestTradeLogin>());
			dict.Add("DefenseTZ", new ObjectPool<DefenseTZ>());
			dict.Add("SkillPlay", new ObjectPool<SkillPlay>());
			dict.Add("FactionBag", new ObjectPool<FactionBag>());
			dict.Add("CombatRoleAttr", new ObjectPool<CombatRoleAttr>());
			dict.Add("RideState", new ObjectPool<RideState>());
			dict.Add("ReikiSkill", new ObjectPool<ReikiSkill>());
			dict.Add("TeamInfo", new ObjectPool<TeamInfo>());
			dict.Add("DropList", new ObjectPool<DropList>());
			dict.Add("XuwuResTips", new ObjectPool<XuwuResTips>());
			dict.Add("DailyTime", new ObjectPool<DailyTime>());
			dict.Add("TradeItemIntroduce", new ObjectPool<TradeItemIntroduce>());
			dict.Add("CharactorInfo", new ObjectPool<CharactorInfo>());
			dict.Add("TeamCopyList", new ObjectPool<TeamCopyList>());
			dict.Add("EquipBaseAttr", new ObjectPool<EquipBaseAttr>());
			dict.Add("EmailList", new ObjectPool<EmailList>());
			dict.Add("EquipXilian", new ObjectPool<EquipXilian>());
			dict.Add("EquipCJScoreStore", new ObjectPool<EquipCJScoreStore>());
			dict.Add("RankFayinList", new ObjectPool<RankFayinList>());
			dict.Add("SkillId", new ObjectPool<SkillId>());
			dict.Add("FriendPanelAllInfo", new ObjectPool<FriendPanelAllInfo>());
			dict.Add("GoldStrong", new ObjectPool<GoldStrong>());
			dict.Add("DropItem", new ObjectPool<DropItem>());
			dict.Add("KaifuKHRide", new ObjectPool<KaifuKHRide>());
			dict.Add("SceneBranch", new ObjectPool<SceneBranch>());
			dict.Add("KaifuKHHumanLevel", new ObjectPool<KaifuKHHumanLevel>());
			dict.Add("TaskList", new ObjectPool<TaskList>());
			dict.Add("NearbyHumanArry", new ObjectPool<NearbyHumanArry>());
			dict.Add("SkillStrengthen", new ObjectPool<SkillStrengthen>());
			dict.Add("RankPetList", new ObjectPool<RankPetList>());
			dict.Add("LevelAchieve", new ObjectPool<LevelAchieve>());
			dict.Add("TeamList", new ObjectPool<TeamList>());
			dict.Add("SoldItem", new ObjectPool<SoldItem>());
			dict.Add("SkillWarningResult", new ObjectPool<SkillWarningResult>());
			dict.Add("UseItemInfo", new ObjectPool<UseItemInfo>());
			dict.Add("GemStrengThen", new ObjectPool<GemStrengThen>());
			dict.Add("DailyTask", new ObjectPool<DailyTask>());
			dict.Add("FactionItem", new ObjectPool<FactionItem>());
			dict.Add("LoginSecondR", new ObjectPool<LoginSecondR>());
			dict.Add("ChatContent", new ObjectPool<ChatContent>());
			dict.Add("SocialRelation", new ObjectPool<SocialRelation>());
			dict.Add("OrnamentTZ", new ObjectPool<OrnamentTZ>());
			dict.Add("Prompt", new ObjectPool<Prompt>());
			dict.Add("ConfirmFriendInfo", new ObjectPool<ConfirmFriendInfo>());
			dict.Add("ArenaPanel", new ObjectPool<ArenaPanel>());
			dict.Add("AddSkillLv", new ObjectPool<AddSkillLv>());
			dict.Add("BaseInfo", new ObjectPool<BaseInfo>());
			dict.Add("OfflineSetting", new ObjectPool<OfflineSetting>());
			dict.Add("shenbingInfo", new ObjectPool<shenbingInfo>());
			dict.Add("BagReqId", new ObjectPool<BagReqId>());
			dict.Add("InstantMoveResult", new ObjectPool<InstantMoveResult>());
			dict.Add("CopperRetrieve", new ObjectPool<CopperRetrieve>());
			dict.Add("RankDiamondList", new ObjectPool<RankDiamondList>());
			dict.Add("personCommonInfo", new ObjectPool<personCommonInfo>());
			dict.Add("SampleItemIdList", new ObjectPool<SampleItemIdList>());
			dict.Add("TaskContent", new ObjectPool<TaskContent>());
			dict.Add("ChangeOccInfo", new ObjectPool<ChangeOccInfo>());
			dict.Add("LegendAttr", new ObjectPool<LegendAttr>());
			dict.Add("BossDropOwnerInfo", new ObjectPool<BossDropOwnerInfo>());
			dict.Add("RideStrengThen", new ObjectPool<RideStrengThen>());
			dict.Add("ObjAttr", new ObjectPool<ObjAttr>());
			dict.Add("BossList", new ObjectPool<BossList>());
			dict.Add("VipInfo", new ObjectPool<VipInfo>());
			dict.Add("SkillPlayTime", new ObjectPool<SkillPlayTime>());
			dict.Add("GiftPackState", new ObjectPool<GiftPackState>());
			dict.Add("SynthetizeWing", new ObjectPool<SynthetizeWing>());
			dict.Add("PkShowNpc", new ObjectPool<PkShowNpc>());
			dict.Add("RankCJList", new ObjectPool<RankCJList>());
			dict.Add("FactionSkill", new ObjectPool<FactionSkill>());
			dict.Add("PkMode", new ObjectPool<PkMode>());
			dict.Add("TradeItem", new ObjectPool<TradeItem>());
			dict.Add("Skill", new ObjectPool<Skill>());
			dict.Add("MonsterAppear", new ObjectPool<MonsterAppear>());
			dict.Add("PkShowBase", new ObjectPool<PkShowBase>());
			dict.Add("ObjState", new ObjectPool<ObjState>());
			dict.Add("Xilians", new ObjectPool<Xilians>());
			dict.Add("MyStringList", new ObjectPool<MyStringList>());
			dict.Add("TradeItemIntroduceList", new ObjectPool<TradeItemIntroduceList>());
			dict.Add("MonthCardRebate", new ObjectPool<MonthCardRebate>());
			dict.Add("LoginThirdR", new ObjectPool<LoginThirdR>());
			dict.Add("Jingjie", new ObjectPool<Jingjie>());
			dict.Add("TeamMatching", new ObjectPool<TeamMatching>());
			dict.Add("RankCEList", new ObjectPool<RankCEList>());
			dict.Add("PlayerInfo", new ObjectPool<PlayerInfo>());
			dict.Add("ExpSupplicate", new ObjectPool<ExpSupplicate>());
			dict.Add("RankRide", new ObjectPool<RankRide>());
			dict.Add("SignInDay", new ObjectPool<SignInDay>());
			dict.Add("SplitItem", new ObjectPool<SplitItem>());
			dict.Add("ResolveFayin", new ObjectPool<ResolveFayin>());
			dict.Add("TeamRequest", new ObjectPool<TeamRequest>());
			dict.Add("RefineWing", new ObjectPool<RefineWing>());
			dict.Add("TaskItemList", new ObjectPool<TaskItemList>());
			dict.Add("AddItemList", new ObjectPool<AddItemList>());
			dict.Add("PkMove", new ObjectPool<PkMove>());
			dict.Add("PetCulture", new ObjectPool<PetCulture>());
			dict.Add("InviteFriend", new ObjectPool<InviteFriend>());
			dict.Add("LoginFirstR", new ObjectPool<LoginFirstR>());
			dict.Add("Email", new ObjectPool<Email>());
			dict.Add("BuyInfo", new ObjectPool<BuyInfo>());
			dict.Add("TeamMember", new ObjectPool<TeamMember>());
			dict.Add("TradeProfit", new ObjectPool<TradeProfit>());
			dict.Add("SkillTime", new ObjectPool<SkillTime>());
			dict.Add("UpdatePanelSkill", new ObjectPool<UpdatePanelSkill>());
			dict.Add("FactionPosition", new ObjectPool<FactionPosition>());
			dict.Add("KaifuKHGem", new ObjectPool<KaifuKHGem>());
			dict.Add("YulingList", new ObjectPool<YulingList>());
			dict.Add("SceneInfo", new ObjectPool<SceneInfo>());
			dict.Add("ArenaAward", new ObjectPool<ArenaAward>());
			dict.Add("TaskItem", new ObjectPool<TaskItem>());
			dict.Add("FayinStrengThen", new ObjectPool<FayinStrengThen>());
			dict.Add("RecentContactPanel", new ObjectPool<RecentContactPanel>());
			dict.Add("SampleItemList", new ObjectPool<SampleItemList>());
			dict.Add("Relive", new ObjectPool<Relive>());
			dict.Add("TeamInfoList", new ObjectPool<TeamInfoList>());
			dict.Add("PkMoveR", new ObjectPool<PkMoveR>());
			dict.Add("ActOpenServer", new ObjectPool<ActOpenServer>());
			dict.Add("DesignationAttr", new ObjectPool<DesignationAttr>());
			dict.Add("RetrieveInfo", new ObjectPool<RetrieveInfo>());
			dict.Add("ObjLevel", new ObjectPool<ObjLevel>());
			dict.Add("Store", new ObjectPool<Store>());
			dict.Add("ExchangeFayin", new ObjectPool<ExchangeFayin>());
			dict.Add("XiLianPanel", new ObjectPool<XiLianPanel>());
			dict.Add("BuyGoods", new ObjectPool<BuyGoods>());
			dict.Add("DailyAward", new ObjectPool<DailyAward>());
			dict.Add("RankPet", new ObjectPool<RankPet>());
			dict.Add("TradeLogin", new ObjectPool<TradeLogin>());
			dict.Add("RideStone", new ObjectPool<RideStone>());
			dict.Add("ObjAttackSpeed", new ObjectPool<ObjAttackSpeed>());
			dict.Add("UpdateHumanExp", new ObjectPool<UpdateHumanExp>());
			dict.Add("SkillWarning", new ObjectPool<SkillWarning>());
			dict.Add("YulingNode", new ObjectPool<YulingNode>());
			dict.Add("SingleItem", new ObjectPool<SingleItem>());
			dict.Add("ActivityIdList", new ObjectPool<ActivityIdList>());
			dict.Add("FashionResolveResult", new ObjectPool<FashionResolveResult>());
			dict.Add("EquipScore", new ObjectPool<EquipScore>());
			dict.Add("RankFayin", new ObjectPool<RankFayin>());
			dict.Add("PetShow", new ObjectPool<PetShow>());
			dict.Add("FashionActive", new ObjectPool<FashionActive>());
			dict.Add("FayinCJ", new ObjectPool<FayinCJ>());
			dict.Add("EquipAttr", new ObjectPool<EquipAttr>());
			dict.Add("FactionRequestList", new ObjectPool<FactionRequestList>());
			dict.Add("RankGemList", new ObjectPool<RankGemList>());
			dict.Add("Double", new ObjectPool<Double>());
			dict.Add("UpdateSp", new ObjectPool<UpdateSp>());
			dict.Add("PersonGrownUp", new ObjectPool<PersonGrownUp>());
			dict.Add("SupplicateInfo", new ObjectPool<SupplicateInfo>());
			dict.Add("FriendPanel", new ObjectPool<FriendPanel>());
			dict.Add("FocusBoss", new ObjectPool<FocusBoss>());
			dict.Add("KillItem", new ObjectPool<KillItem>());
			dict.Add("JingJiePanel", new ObjectPool<JingJiePanel>());
			// Last registration. A message type without a line in this list has no pool, so
			// create_instance returns null for its name.
			dict.Add("addShenbingExp", new ObjectPool<addShenbingExp>());

            // Both arrays are sized from the final entry count, giving exactly one slot per
            // registered name.
            m_sort_key_list = new string[dict.Count];
            m_sort_pool_list = new IPool[dict.Count];

            // The dictionary's enumeration order is not defined, so the names are copied out first
            // and sorted separately below.
            uint index = 0;
            foreach (KeyValuePair<string, IPool> entry in dict)
            {
                // The index advances once per entry, so after the loop every slot from 0 to Count
                // - 1 holds a name.
                m_sort_key_list[index++] = entry.Key;
            }
            // Array.Sort uses the default string comparer, which orders by the current culture
            // just like string.Compare in find_key_index. The binary search is correct only while
            // both use the same ordering.
            Array.Sort<string>(m_sort_key_list);

            // Fills the pool array by looking each sorted name back up in the dictionary, so pool
            // i always belongs to name i. For example, if "Award" sorts into slot 4, slot 4 of the
            // pool array receives the ObjectPool<Award>.
            for (int i = 0; i < m_sort_key_list.Length; i++)
                m_sort_pool_list[i] = dict[m_sort_key_list[i]];

            
        }
        /// <summary>
        /// Binary search over the sorted names. Returns the index of type_name, or -1 when the name
        /// is not registered. The same index selects the name's pool in m_sort_pool_list.
        /// </summary>
        public int find_key_index(string type_name)
        {
            int m_Low = 0;
            // The upper bound is exclusive, so the search range is [m_Low, m_High) and an empty
            // range ends the loop.
            int m_High = m_sort_key_list.Length;
            int mid = 0;
            int ret=0;
            while (m_Low < m_High)
            {
                // Adding half the width to the low bound keeps mid inside the range without
                // summing the two bounds. Example with five names and the target at index 3: range
                // [0,5) gives mid 2; the target sorts after it, so the range becomes [3,5). Mid 4
                // sorts after the target, so the range becomes [3,4), and mid 3 matches and 3 is
                // returned.
                mid = ((m_High - m_Low) / 2) + m_Low;
                // A negative result means type_name sorts before the middle name, a positive one
                // after it, and zero means equal. A name that differs only in letter case does not
                // compare equal, so it is not found.
                ret = string.Compare(type_name, m_sort_key_list[mid]);
                if (ret == 0)
                    return mid;
                // Moving m_High to mid rather than mid - 1 fits the exclusive upper bound, while
                // moving m_Low to mid + 1 skips the name just compared.
                if (ret < 0)
                    m_High = mid;
                else
                    m_Low = mid + 1;
            }
            // Reached when the range empties without a match, for example for a misspelled or
            // unregistered name.
            return -1;
        }
        /// <summary>
        /// Looks the name up and takes an object from that name's pool. Returns null when the name
        /// is unknown, and also when the pooled object is not a ProtoMessage, because the result is
        /// converted with as.
        /// </summary>
        public ProtoMessage create_instance(string type_name)
        {
            int value = this.find_key_index(type_name);
            // A negative index means the name has no registered pool to take from.
            if (value < 0)
                return null;
            // The index found among the names is valid in the pool array because both arrays share
            // the sorted order built in Init.
            return m_sort_pool_list[value].pop() as ProtoMessage;
        }

        /// <summary>
        /// Hands an object back to the pool registered under type_name. Returns -1 for an unknown
        /// name and 0 once the object has been pushed. T has to be the exact type the pool was
        /// created with, because the pool is found by converting it to ObjectPool&lt;T&gt;.
        /// </summary>
        public int recycle_instance<T>(string type_name, T msg) where T : IObjectInPool, new()
        {
            int value = this.find_key_index(type_name);
            if (value < 0)
                return -1;

            // The as conversion succeeds only when the registered pool is an ObjectPool of this
            // very T; a pool built for a base or derived type gives null.
            ObjectPool<T> op = m_sort_pool_list[value] as ObjectPool<T>;
            op.push(msg);
            return 0;
        }

        /// <summary>
        /// Accessor used by Serialize; other callers reach the same writer pool through it.
        /// </summary>
        public ObjectPool<ProtoWriterStream> writer_pool()
        {
            return m_writer_pool;
        }
        /// <summary>
        /// Accessor used by Deserialize to get its reader.
        /// </summary>
        public ObjectPool<ProtoReaderStream> reader_pool()
        {
            return m_reader_pool;
        }

        /// <summary>
        /// Gives callers the factory's single block pool.
        /// </summary>
        public BlockPool block_pool()
        {
            return m_block_pool;
        }
        /// <summary>
        /// Writes val into the caller's stream. A writer is taken from the writer pool and pointed
        /// at the stream, the message's own Serialize fills it, and then the writer is flushed and
        /// disposed.
        /// </summary>
        public void Serialize(MemoryStream stream, ProtoMessage val)
        {
            // Each call takes its own writer from the pool; the as conversion gives null if the
            // pooled object is not a ProtoWriterStream.
            ProtoWriterStream writer = this.writer_pool().pop() as ProtoWriterStream;
            // The writer has to be bound to the target stream before the message starts writing
            // through it.
            writer.set_stream(stream);
            val.Serialize(writer);
            // Flush is called before Dispose, so whatever Flush writes out happens while the
            // writer is still bound to the stream.
            writer.Flush();
            writer.Dispose();
        }

        /// <summary>
        /// Builds a message of the named type from the stream. create_instance supplies an empty
        /// instance, and a pooled reader bound to the stream fills it through the message's own
        /// Deserialize. The name must be one registered in Init.
        /// </summary>
        public ProtoMessage Deserialize(MemoryStream stream, string type_name)
        {
            // A name not registered in Init makes create_instance return null here.
            ProtoMessage msg = this.create_instance(type_name);            
            // The reader comes from the shared reader pool; the as conversion gives null if the
            // pooled object is not a ProtoReaderStream.
            ProtoReaderStream reader = this.reader_pool().pop() as ProtoReaderStream;
            reader.set_stream(stream);
            // The finally block disposes the reader whether or not the message's Deserialize
            // throws. Any exception from it still reaches the caller after the reader is disposed.
            try { msg.Deserialize(reader); }
            finally { reader.Dispose(); }
            // The message is not handed back to its pool here; recycle_instance is the method that
            // pushes it back.
            return msg;
        }

        /// <summary>
        /// Overload taking a stream and a Type. It uses the type's short name as the lookup key and
        /// forwards to the MemoryStream overload, so only types whose simple name was registered in
        /// Init can be read.
        /// </summary>
        public ProtoMessage Deserialize(System.IO.Stream stream, object value, System.Type type)
        {
            // Type.Name omits the namespace, which matches the form of the keys added in Init; the
            // stream is converted to MemoryStream with as before forwarding.
            return this.Deserialize(stream as MemoryStream, type.Name);
        }

    }
}
