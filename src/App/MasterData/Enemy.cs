/*
 * Holds one enemy's fixed data: its id, value, race, personality, six combat stats, ability and
 * special lists, AI set id and treasure count. Every property has a private setter, so the values
 * can only be set by the constructor or from inside this class. Select returns the record filed
 * under a given enemy id in a static map.
 */
using System.Collections.Generic;
using UnityEngine;
using App.MasterEnum;

namespace App.MasterData
{
    public partial class Enemy
    {
		/// <summary>
		/// Copies each argument into the property of the same name.
		/// </summary>
		public Enemy(App.MasterEnum.Enemy id,int value,App.MasterEnum.DragonRace race,App.MasterEnum.DragonPersonality personality,int HP,int POW,int HIT,int DEF,int AVO,int SPD,App.MasterEnum.Ability[] abilities,App.MasterEnum.Special[] specials,int aiSetID,int treasureNum)
		{
			this.id = id;
			this.value = value;
			this.race = race;
			this.personality = personality;
			this.HP = HP;
			this.POW = POW;
			this.HIT = HIT;
			this.DEF = DEF;
			this.AVO = AVO;
			this.SPD = SPD;
			// The caller's arrays are stored as they are, not copied, so changes the caller later
			// makes to them show through abilities and specials.
			this.abilities = abilities;
			this.specials = specials;
			this.aiSetID = aiSetID;
			this.treasureNum = treasureNum;
		}

		private static readonly Enemy[] _recoards = null;
		public static Enemy[] recoards
		{
			get { return _recoards; }
		}

		private App.MasterEnum.Enemy id_;
		public App.MasterEnum.Enemy id
		{
			get { return id_; }
			private set{ id_ = value; }
		}

		private int value_;
		public int value
		{
			get { return value_; }
			private set{ value_ = value; }
		}

		private App.MasterEnum.DragonRace race_;
		public App.MasterEnum.DragonRace race
		{
			get { return race_; }
			private set{ race_ = value; }
		}

		private App.MasterEnum.DragonPersonality personality_;
		public App.MasterEnum.DragonPersonality personality
		{
			get { return personality_; }
			private set{ personality_ = value; }
		}

		private int HP_;
		public int HP
		{
			get { return HP_; }
			private set{ HP_ = value; }
		}

		private int POW_;
		public int POW
		{
			get { return POW_; }
			private set{ POW_ = value; }
		}

		private int HIT_;
		public int HIT
		{
			get { return HIT_; }
			private set{ HIT_ = value; }
		}

		private int DEF_;
		public int DEF
		{
			get { return DEF_; }
			private set{ DEF_ = value; }
		}

		private int AVO_;
		public int AVO
		{
			get { return AVO_; }
			private set{ AVO_ = value; }
		}

		private int SPD_;
		public int SPD
		{
			get { return SPD_; }
			private set{ SPD_ = value; }
		}

		private App.MasterEnum.Ability[] abilities_;
		public App.MasterEnum.Ability[] abilities
		{
			get { return abilities_; }
			private set{ abilities_ = value; }
		}

		private App.MasterEnum.Special[] specials_;
		public App.MasterEnum.Special[] specials
		{
			get { return specials_; }
			private set{ specials_ = value; }
		}

		private int aiSetID_;
		public int aiSetID
		{
			get { return aiSetID_; }
			private set{ aiSetID_ = value; }
		}

		private int treasureNum_;
		public int treasureNum
		{
			get { return treasureNum_; }
			private set{ treasureNum_ = value; }
		}

        /// <summary>
        /// Keyed by the enemy id cast to int rather than by the enum itself.
        /// </summary>
        private static readonly Dictionary<int, Enemy> _keymap = new Dictionary<int, Enemy>();
        public static Enemy Select(App.MasterEnum.Enemy id)
        {
            Enemy result;            
            // Casts the id the same way the map's keys are stored, so an id like
            // (App.MasterEnum.Enemy)3 looks up key 3.
            if (_keymap.TryGetValue((int)id, out result) == true)
            {
                return result;
            }

	        // An id with no entry in the map gives null, so callers must check the result before
	        // using it.
	        return null;
        }
    }
}
