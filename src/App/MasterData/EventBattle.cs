/*
 * Holds one read-only row of event battle master data and builds a grouping index over the static
 * record table. Preprocess walks recoards in order, skipping rows whose id or event is None, and
 * starts a new Group whenever the event or dailyRank differs from the previous kept row. Each
 * group stores its start index, the per-row ratios and their sum. Select by id uses the keymap,
 * while Select by event and rank scans the groups linearly and returns null until Preprocess has
 * filled them.
 */
using System.Collections.Generic;
using System.Linq;
using App.MasterData;
using App.MasterEnum;

namespace App.MasterData
{
  public partial class EventBattle
  {
    /// <summary>
    /// Filled only by Preprocess, which clears it first, so calling Preprocess twice does not
    /// duplicate groups.
    /// </summary>
    private static List<Group> _groups = new List<Group>();

    #region id
    private App.MasterEnum.EventBattle id_;
    public App.MasterEnum.EventBattle id
    {
      get { return id_; }
      private set { id_ = value; }
    }
    #endregion

    #region value
    private int value_;
    public int value
    {
      get { return value_; }
      private set { value_ = value; }
    }
    #endregion

    #region event
    private App.MasterEnum.Event event_;
    public App.MasterEnum.Event @event
    {
      get { return event_; }
      private set { event_ = value; }
    }
    #endregion

    #region ratio
    private int ratio_;
    public int ratio
    {
      get { return ratio_; }
      private set { ratio_ = value; }
    }
    #endregion

    #region daily_rank
    private int dailyRank_;
    public int dailyRank
    {
      get { return dailyRank_; }
      private set { dailyRank_ = value; }
    }
    #endregion

    #region chara
    private string chara_;
    public string chara
    {
      get { return chara_; }
      private set { chara_ = value; }
    }
    #endregion

    #region rod
    private App.MasterEnum.Rod rod_;
    public App.MasterEnum.Rod rod
    {
      get { return rod_; }
      private set { rod_ = value; }
    }
    #endregion

    #region rounds
    private App.MasterEnum.Enemy[] rounds_;
    public App.MasterEnum.Enemy[] rounds
    {
      get { return rounds_; }
      private set { rounds_ = value; }
    }
    #endregion

    #region win_exp
    private int winExp_;
    public int winExp
    {
      get { return winExp_; }
      private set { winExp_ = value; }
    }
    #endregion

    #region lose_exp
    private int loseExp_;
    public int loseExp
    {
      get { return loseExp_; }
      private set { loseExp_ = value; }
    }
    #endregion

    #region release_ver
    private int releaseVer_;
    public int releaseVer
    {
      get { return releaseVer_; }
      private set { releaseVer_ = value; }
    }
    #endregion

    #region reader
    public EventBattle(
      App.MasterEnum.EventBattle id,
      int value,
      App.MasterEnum.Event @event,
      int ratio,
      int dailyRank,
      string chara,
      App.MasterEnum.Rod rod,
      App.MasterEnum.Enemy[] rounds,
      int winExp,
      int loseExp,
      int releaseVer
    )
    {
      this.id = id;
      this.value = value;
      this.@event = @event;
      this.ratio = ratio;
      this.dailyRank = dailyRank;
      this.chara = chara;
      this.rod = rod;
      this.rounds = rounds;
      this.winExp = winExp;
      this.loseExp = loseExp;
      this.releaseVer = releaseVer;
    }
    #endregion

    #region recoards
    static readonly EventBattle[] _recoards;
    #endregion

    #region keymap
    static readonly Dictionary<int, EventBattle> _keymap;
    public static EventBattle Select(App.MasterEnum.EventBattle id)
    {
      EventBattle retval;
      // The key is the enum cast to int; an id with no row yields null rather than throwing.
      if (_keymap.TryGetValue((int)id, out retval)) return retval;
      return null;
    }
    #endregion

    public static EventBattle[] recoards { get { return _recoards; } }

    /// <summary>
    /// Returns the first group whose event and dailyRank both match exactly; the default -1 matches
    /// only groups built from rows whose dailyRank is -1, not any rank.
    /// </summary>
    public static Group Select(App.MasterEnum.Event @event, int dailyRank = -1)
    {
      for (int i = 0; i < _groups.Count; i++)
      {
        if (_groups[i].@event != @event)
        {
          continue;
        }
        if (_groups[i].dailyRank != dailyRank)
        {
          continue;
        }

        return _groups[i];
      }

      return null;
    }

    public static void Preprocess()
    {
      _groups.Clear();

      MasterEnum.Event battleEvent = MasterEnum.Event.None;
      int start_index = 0;
      int totalRate = 0;
      var rateList = new List<int>(30);
      // Starting from event None guarantees the first kept row opens a run, because rows with a
      // None event are skipped before the comparison.
      int dailyRank_ = -1;

      for (int i = 0; i < recoards.Length; ++i)
      {
        var cur = recoards[i];
        if (cur.id == App.MasterEnum.EventBattle.None)
        {
          continue;
        }

        if (cur.@event == App.MasterEnum.Event.None)
        {
          continue;
        }

        // Grouping depends on rows with the same event and rank being contiguous; if that pair
        // reappears later it forms a second group, and Select only ever returns the first.
        if (cur.@event != battleEvent || cur.dailyRank != dailyRank_)
        {
          // A run whose ratios sum to zero or less is dropped, for example two rows with ratio 0.
          if (totalRate > 0)
          {
            Group g = new Group();
            g.@event = battleEvent;
            g.totalRate = totalRate;
            g.rateArray = rateList.ToArray();
            g.startIndex = start_index;
            g.dailyRank = dailyRank_;
            _groups.Add(g);
          }

          battleEvent = cur.@event;
          // startIndex counts skipped rows too, so if a None row falls inside a run, rateArray[k]
          // no longer lines up with recoards[startIndex + k].
          start_index = i;
          totalRate = 0;
          dailyRank_ = cur.dailyRank;
          rateList.Clear();
        }

        totalRate += cur.ratio;
        rateList.Add(cur.ratio);
      }

      // The loop never closes the final run because no later row changes the key, so it is flushed
      // here.
      if (totalRate > 0)
      {
        Group g = new Group();
        g.@event = battleEvent;
        g.totalRate = totalRate;
        g.rateArray = rateList.ToArray();
        g.startIndex = start_index;
        g.dailyRank = dailyRank_;
        _groups.Add(g);
      }
    }
  }
}
