/*
 * Keeps one client's connection state and cached game data, and routes its outgoing messages. Init
 * clears all state, picks online or offline mode from saved preferences or the data manager's
 * config, and brings up a NetConnection when online. _SendData serializes a message plus a stamped
 * header and either sends it through that connection or, offline, hands it to ClientMsgProc.
 * ClearData and ClearGameData swap the game-data containers for new empty objects, so references
 * taken earlier from the properties keep the old data. Callback fields are multicast delegates
 * grown and shrunk by the Add/Remove methods.
 */
using System.Collections.Generic;
using System.Collections;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using DataSource;
using NetMsg;
namespace CalleRa
{
public partial class NetPlayer
{
	//network connection
	private NetConnection				m_Net = null;
	/// <summary>
	/// Built up with += and -= by the Add/Remove methods below; removing a delegate that was never
	/// added leaves the list unchanged.
	/// </summary>
	private MsgCallback					delegateCallback = null;
    private MsgCallback                 delegateUICallback = null;
	private ConnectionErrCallback		delegateConnErr = null;
	private HardwareErrCallback			delegateHwErr = null;
	//status param
	private bool						m_bOnline = false;
	/// <summary>
	/// Set when a connection is created and its Init returns a positive value, or when one already
	/// exists.
	/// </summary>
	private bool						m_bInitialized = false;
	/// <summary>
	/// Set at the end of every Init, even offline or when the connection failed to start.
	/// </summary>
	private bool						m_bInited = false;
	private bool						m_bLogined = false;
	private Queue<MsgData>				m_queueClientMsg = new Queue<MsgData>();
	private string						m_strUID = "";
    private string                      m_username = "";
	//game data
	private PlayerData					m_PlayerData = new PlayerData();
    private Dictionary<int, CardData>   m_dictCards = new Dictionary<int, CardData>();
    private Dictionary<int, CardData>   m_dictCardsTmp = new Dictionary<int, CardData>();
    private SortedList<int, QuestData>  m_dictQuests = new SortedList<int, QuestData>();
    private CurrentQuest                m_CurQuestInfo = new CurrentQuest();
	/// <summary>
	/// Starts at 1, and ClearGameData puts it back to 1.
	/// </summary>
	private int							m_maxCardID = 1;
	private BossClgData					m_BossClgData = new BossClgData();
	private DailyActivity				m_DailyActivity = new DailyActivity();
	private LeaderBoard					m_LeaderBoard = new LeaderBoard();
	private long						m_LeaderBoardSyncTicks = 0;
	private List<S2CPVPSingleSyncEnemyData.Enemy> m_listEnemy = new List<S2CPVPSingleSyncEnemyData.Enemy>();
	private Queue<LevelRewardCache>     m_levelupRewardCache = new Queue<LevelRewardCache>();
    private Dictionary<int, BuildingData> m_dictBuilding = new Dictionary<int, BuildingData>();
    private PetData                     m_petData = new PetData();
    private GoldTree                    m_goldTree = new GoldTree();
    private MailBox                     m_mailBox = new MailBox();
    private Shop                        m_shop = new Shop();
    private Friend                      m_friend = new Friend();
    /// <summary>
    /// Starts null, unlike its neighbours, and ClearGameData leaves it as it is.
    /// </summary>
    private PlayerHeroInfo              m_playerheroinfo = null;
    private PlayerExtra                 m_PlayerExtra = new PlayerExtra();
    
    private Dictionary<int, FormData>   m_dictForm = new Dictionary<int, FormData>();//阵型
    /// <summary>
    /// Hands out the live dictionary; after ClearGameData this property returns a new one, and any
    /// reference kept from before still points at the old data.
    /// </summary>
    public Dictionary<int, FormData> FormMap { get { return m_dictForm; } }

    private Dictionary<int, DefenceData> m_dictDefence = new Dictionary<int, DefenceData>();//防守
    public Dictionary<int, DefenceData> DefenceMap { get { return m_dictDefence; } }

    private bool						m_bReconnectFlag = false;

	/// <summary>
	/// Holds only the latest error, overwritten by each ExceptionCallback call.
	/// </summary>
	private SNetException				m_Exception = new SNetException();

    private Queue<string>               m_QuickBroadMsgCache = new Queue<string>();
    private List<S2CBroadcastBulletinData.BulletinCell> m_BulletinList = new List<S2CBroadcastBulletinData.BulletinCell>();
    private CurrentQuest                m_CurServerQuestInfo = new CurrentQuest();

	// test data
	string dataPlayer = "player.dat";
	string dataCard = "card.dat";
	string dataQuest = "quest.dat";
	string dataCurQuest = "curquest.dat";
	string dataBossClg = "bossclg.dat";
	string dataActivityParams = "activity.dat";
    string dataBuilding = "building.dat";
    string dataPet = "pet.dat";
    string dataGoldTree = "GoldTree.dat";
    string dataForm = "Form.dat";
    string dataDefence = "Defence.dat";

    /// <summary>
    /// Private, so callers reach the object through GetInstance.
    /// </summary>
    private NetPlayer()
    {
    }

    public static NetPlayer GetInstance()
    {
        return instance_;
    }

    public bool Online
    {
        get { return m_bOnline; }
        set { m_bOnline = value; }
    }
    public string UserName
    {
        get { return m_username; }
        set { m_username = value; }
    }
	public string Uid
	{
		get { return m_strUID; }
		set { m_strUID = value; }
	}
	public PlayerData PlayerInfo
	{
		get { return m_PlayerData;}
	}
    public Dictionary<int, CardData> CardsMap
    {
        get { return m_dictCards; }
    }
    public Dictionary<int, CardData> CardsMapTmp
    {
        get { return m_dictCardsTmp; }
    }

    public SortedList<int, QuestData> QuestsMap
    {
        get { return m_dictQuests; }
    }
    public CurrentQuest QuestCurrent
    {
        get { return m_CurQuestInfo; }
    }
	public BossClgData BossClgInfo
	{
		get { return m_BossClgData; }
	}
	public DailyActivity ActivityInfo
	{
		get { return m_DailyActivity; }
	}
	public List<S2CPVPSingleSyncEnemyData.Enemy> EnemyList
	{
		get { return m_listEnemy; }
	}
    public Dictionary<int, BuildingData> BuildingMap
    {
        get { return m_dictBuilding; }
    }
    public PetData Pet
    {
        get { return m_petData; }
    }
    public GoldTree GoldTree
    {
        get { return m_goldTree; }
    }
    public PlayerExtra PlayerExtraInfo
    {
        get { return m_PlayerExtra; }
    }
    public LeaderBoard NetLeaderBoard
    {
        get { return m_LeaderBoard; }
    }
	/// <summary>
	/// Each read removes the oldest queued reward, so reading it twice gives two different entries;
	/// returns null when the queue is empty.
	/// </summary>
	public LevelRewardCache GetLastLevelupReward
	{
		get
		{
			if(m_levelupRewardCache.Count == 0) return null;
			else return m_levelupRewardCache.Dequeue();
		}
	}
	public void ClearLevelupRewardCache()
	{
		m_levelupRewardCache.Clear();
	}





    public FormData GetCurrentForm()
    {
        return m_currentForm;
    }

    /// <summary>
    /// An unknown form ID sets the current form to null, so GetCurrentForm can return null.
    /// </summary>
    private void SetCurrentForm(int formID)
    {
        if(m_dictForm.ContainsKey(formID))
            m_currentForm = m_dictForm[formID];
        else
            m_currentForm = null;
    }


    //=====================================
    // connection function
    public void Init()
    {
        // Runs first so that flags and game data start from defaults before the config is read.
        ClearData();

        // -1 marks that no value was saved; a saved value above 0 means online, while 0 or less
        // means offline.
        int nConfigValue = UnityEngine.PlayerPrefs.GetInt("MMconfig.online", -1);
        if (nConfigValue == -1)
        {
            // first launch
            m_bOnline = (DataSource.CDataMngr.GetConfig().Online);
        }
        else
            m_bOnline = nConfigValue > 0 ? true : false;

        string strIPValue = UnityEngine.PlayerPrefs.GetString("MMconfig.ip");
        int nPortValue = UnityEngine.PlayerPrefs.GetInt("MMconfig.port");
        
        // On first launch PlayerPrefs returns "" and 0 here, so unless the config itself holds an
        // empty IP and port 0, the config values are taken and saved.
        if (IsIPConfigUpdated(strIPValue, nPortValue))
        {
            // A changed server address makes the config's Online setting override the choice saved
            // earlier.
            m_bOnline = (DataSource.CDataMngr.GetConfig().Online);
            UnityEngine.PlayerPrefs.SetInt("MMconfig.online",  m_bOnline ? 1 : 0);

            strIPValue = (DataSource.CDataMngr.GetConfig().IP);
            nPortValue = (DataSource.CDataMngr.GetConfig().Port);            
            UnityEngine.PlayerPrefs.SetString("MMconfig.ip", strIPValue);
            UnityEngine.PlayerPrefs.SetInt("MMconfig.port", nPortValue);
        }

        // ClearData does not reset Uid, so an ID once set survives Fini and later Init calls.
        if (Uid == "")
			Uid = UnityEngine.SystemInfo.deviceUniqueIdentifier;
        UnityEngine.Debug.Log("Uid: " + Uid);

        if (m_bOnline)
        {
            // A connection kept from an earlier Init is reused and counted as initialized without
            // calling its Init again.
            if (m_Net == null)
            {
                m_Net = new NetConnection();
                // ExceptionCallback is handed to the connection so that its errors land in
                // m_Exception.
                if (m_Net.Init(strIPValue, nPortValue, ExceptionCallback) > 0)
                    m_bInitialized = true;
            }
            else
                m_bInitialized = true;
        }

        m_bInited = true;
	}

    public void Fini()
    {
        // Must come before ClearData, which sets m_bOnline to false; offline nothing is torn down,
        // and m_Net stays as it was.
        if (m_bOnline)
        {
            m_Net.Finit();
            m_Net = null;
        }

        ClearData();
    }

	private void ClearData()
	{
		m_bOnline = false;
		m_bInitialized = false;
		m_bLogined = false;
		m_bInited = false;
		m_queueClientMsg = new Queue<MsgData>();
		
		ClearGameData();
	}

	/// <summary>
	/// Swaps in new objects instead of clearing the old ones, so holders of the old containers are
	/// not emptied.
	/// </summary>
	private void ClearGameData()
	{
		m_PlayerData = new PlayerData();
		m_dictCards = new Dictionary<int, CardData>();
        m_dictCardsTmp = new Dictionary<int, CardData>();
        m_dictQuests = new SortedList<int, QuestData>();
        m_CurQuestInfo = new CurrentQuest(); 
		m_maxCardID = 1;
		m_BossClgData = new BossClgData();
		m_DailyActivity = new DailyActivity();
		m_LeaderBoard = new LeaderBoard();
		m_LeaderBoardSyncTicks = 0;
		m_listEnemy = new List<S2CPVPSingleSyncEnemyData.Enemy>();
		m_levelupRewardCache = new Queue<LevelRewardCache>();
        m_dictBuilding = new Dictionary<int, BuildingData>();
        m_petData = new PetData();
        m_goldTree = new GoldTree();
        m_mailBox = new MailBox();
        m_shop = new Shop();
        m_friend = new Friend();
        m_PlayerExtra = new PlayerExtra();

        m_dictForm = new Dictionary<int, FormData>();
        m_dictDefence = new Dictionary<int, DefenceData>();
	}
    /// <summary>
    /// True when either the IP or the port differs from the config, e.g. the same IP with port 0
    /// against a configured port counts as updated.
    /// </summary>
    bool IsIPConfigUpdated(string ip, int port)
    {
        if (ip == DataSource.CDataMngr.GetConfig().IP &&
            port == DataSource.CDataMngr.GetConfig().Port)
        {
            return false;
        }
        return true;
    }

    public void AddCallBack(MsgCallback callback) { delegateCallback += callback; }
    public void RemoveCallBack(MsgCallback callback) { delegateCallback -= callback; }
    public void AddUICallBack(MsgCallback callback) { delegateUICallback += callback; }
    public void RemoveUICallBack(MsgCallback callback) { delegateUICallback -= callback; }


    public void ExceptionCallback(int nErrorcode, string strMessage)
    {
        UnityEngine.Debug.LogWarning(strMessage);

        m_Exception.m_nErrorCode = nErrorcode;
        m_Exception.m_strMessage = strMessage;
    }
    public void AddConnectionErrCallBack(ConnectionErrCallback callback) { delegateConnErr += callback; }
    public void RemoveConnectionErrCallBack(ConnectionErrCallback callback) { delegateConnErr -= callback; }

    public void AddHardwareErrCallBack(HardwareErrCallback callback) { delegateHwErr += callback; }
    public void RemoveHardwareErrCallBack(HardwareErrCallback callback) { delegateHwErr -= callback; }

    /// <summary>
    /// Unlike Fini, leaves m_Net, the flags and the game data in place.
    /// </summary>
    public void Close()
    {
        if (m_bOnline)
        {
            m_Net.Finit();
        } 
    }
    //=====================================
    // game logic function

    int _SendData(object msg, int msgType, bool bLogin = false)
	{
		if (m_bOnline)
		{
            // The payload is serialized first so that the header's msg_size can be its byte
            // length.
            MsgData msgData = new MsgData();
            msgData.nMsgType = msgType;
            using (MemoryStream ms = new MemoryStream())
            {
                SGSerializer s = new SGSerializer();
                s.Serialize(ms, msg);
                msgData.data = ms.ToArray();

                MsgHeaderData msgHeader = new MsgHeaderData();
                msgHeader.msg_type = msgType;
                msgHeader.msg_size = (int)ms.Length;
                // Stamp is incremented before every online send, so a player whose Stamp is 5
                // sends a header carrying 6; offline sends do not touch it.
                m_PlayerData.Stamp++;
                msgHeader.msg_stamp = m_PlayerData.Stamp;
                using (MemoryStream ms2 = new MemoryStream())
                {
                    s.Serialize(ms2, msgHeader);
                    msgData.header = ms2.ToArray();
                }
            }

            // Returns whatever the connection reports; bLogin is passed through unchanged.
            return m_Net.SendData(msgData, bLogin);
        }
		else
		{
            // Offline, the message object is processed locally without serialization, and the
            // result is always 0.
            ClientMsgProc(msg, msgType);
			return 0;
		}
	}

    public int GetCurrentQuestGrade()
    {
        // Gives 0 when the current quest ID is not in the quest list, e.g. right after
        // ClearGameData.
        if (m_dictQuests.ContainsKey(m_CurQuestInfo.QuestID))
            return m_dictQuests[m_CurQuestInfo.QuestID].Grade;
        else
            return 0;
    }
}
}
