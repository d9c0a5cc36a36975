/*
 * Holds the tutorial pages as a fixed in-memory table and answers lookups into it. Each record
 * pairs an enum id and an integer value with a picture name, a two-language title and explanation,
 * and two parallel arrays of short caption texts. The static array is built first, then indexed
 * into a dictionary keyed by integer so Select can turn an enum id into its record, or null.
 * Before the first scene loads, a Unity startup hook registers SetLanguage with
 * MasterDataExtension. When SetLanguage is called, it switches every record's title and
 * explanation to the chosen language in place.
 */
using System.Collections.Generic;
using UnityEngine;
using App.Constants;
using App.MasterEnum;

namespace App.MasterData
{
	/// <summary>
	/// One tutorial page record. The properties have private setters, so outside code can read a
	/// record but not reassign its values. The shared instances live in the static table below and
	/// are reached through recoards or Select.
	/// </summary>
	public class Tutorial
	{
		private enum RIDX{
			_0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14,
			_15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26,
		}

		//-------------------------------------
		//プロパティ
		//-------------------------------------
		App.MasterEnum.Tutorial id_ ;
		/// <summary>
		/// Enum member naming the page. It is not what the dictionary is keyed on; those keys are
		/// hand-written integers in _keymap that repeat each record's value.
		/// </summary>
		public App.MasterEnum.Tutorial id { get{ return id_ ; } private set{ id_ = value ; } }
		int value_ ;
		/// <summary>
		/// Per-record integer. In the table it matches the number in the id's name (Tutorial_024
		/// carries 24, None carries 0), and _keymap uses the same numbers as keys.
		/// </summary>
		public int value { get{ return value_ ; } private set{ value_ = value ; } }
		string picture_ ;
		/// <summary>
		/// Every record in the table passes string.Empty here.
		/// </summary>
		public string picture { get{ return picture_ ; } private set{ picture_ = value ; } }
		Lstring title_ ;
		/// <summary>
		/// Two-text localized string. SetLanguage calls ChangeLanguage on the backing field, so the
		/// object this getter returns changes language in place without the property being
		/// reassigned.
		/// </summary>
		public Lstring title { get{ return title_; } private set { title_ = value; } }
		Lstring explain_ ;
		/// <summary>
		/// Body text for the page. It carries Unity rich-text color tags around highlighted words;
		/// the first-language text breaks lines with \n and the second-language text with \r\n.
		/// </summary>
		public Lstring explain { get{ return explain_; } private set { explain_ = value; } }
		string[] decoTextsJP_ ;
		/// <summary>
		/// Caption texts, nine slots in every record of the table, with unused slots left as empty
		/// strings. Slot i here pairs with slot i of decoTextsEN.
		/// </summary>
		public string[] decoTextsJP { get{ return decoTextsJP_; } private set { decoTextsJP_ = value; } }
		string[] decoTextsEN_ ;
		/// <summary>
		/// SetLanguage does not touch either caption array, so a caller picks between decoTextsJP
		/// and decoTextsEN itself rather than relying on the language switch.
		/// </summary>
		public string[] decoTextsEN { get{ return decoTextsEN_; } private set { decoTextsEN_ = value; } }
		
		//コンストラクタ
		public Tutorial
			(App.MasterEnum.Tutorial id
			 , int value
			 , string picture
			 , Lstring title
			 , Lstring explain
			 , string[] decoTextsJP
			 , string[] decoTextsEN
		 )
		{
			// Arrays and Lstring objects are stored by reference, not copied, so the record and
			// whoever built the arguments share the same instances.
			this.id=id;
			this.value=value;
			this.picture=picture;
			this.title=title;
			this.explain=explain;
			this.decoTextsJP=decoTextsJP;
			this.decoTextsEN=decoTextsEN;
		}


		//-------------------------------------
		//メソッド
		//-------------------------------------
    public static Tutorial[] recoards { get { return _recoards; } }
    /// <summary>
    /// 27 records, with index 0 the None entry whose texts are all empty. Array order is not value
    /// order: the value-24 record sits at index 15, between 14 and 15, so indices 15 to 24 hold
    /// values 24, 15, 16, … 23. This field must stay declared above _keymap. Static initializers
    /// run in textual order, and _keymap reads elements of this array while it is being built.
    /// </summary>
    static readonly Tutorial[] _recoards = new Tutorial[]{
      new Tutorial(App.MasterEnum.Tutorial.None, 0, string.Empty, new Lstring("", ""), new Lstring("", ""), new string[]{ "", "", "", "", "", "", "", "", "",}, new string[]{ "", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_001, 1, string.Empty, new Lstring("ドラゴンとの契約", "与龙的契约"), new Lstring("ドラゴンと<color=yellow>契約</color>すると\n<color=yellow>育成</color>することができるようになります。\n<color=yellow>好きなドラゴン</color>を選んでみましょう。\n<color=yellow>おはなしを進める</color>と<color=yellow>新種のドラゴン</color>と\n契約できるようになっていきます。", "与龙缔结<color=yellow>契约</color>，\r\n就可以对龙进行<color=yellow>培养</color>。\r\n选择<color=yellow>喜欢的龙</color>吧。\r\n随着<color=yellow>剧情的推进</color>，就能和<color=yellow>新种类的龙</color>\r\n缔结契约。"), new string[]{ "たくさんのドラゴンと一緒！！", "", "", "", "", "", "", "", "",}, new string[]{ "和许许多多的龙在一起！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_002, 2, string.Empty, new Lstring("ガーデンでできること", "在花园里能做的事"), new Lstring("契約が完了するとドラゴンと\n<color=yellow>ガーデン</color>で過ごすことになります。\nドラゴンのつよさを確認したり。\nアイテムを使ったり。\n<color=yellow>育成に関する様々なこと</color>ができます。", "缔结契约后，\r\n龙就会出现在<color=yellow>花园</color>里。\r\n在花园里可以确认龙的强度。\r\n还可以使用道具。\r\n做各种<color=yellow>培养龙所需要做的事</color>。"), new string[]{ "つよさの確認", "ブリーダーメニュー", "アイテムを使う", "ショップを利用", "", "", "", "", "",}, new string[]{ "确认强度", "驯龙师菜单", "使用道具", "使用商店", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_003, 3, string.Empty, new Lstring("ワールドでできること", "在世界地图能做的事"), new Lstring("ドラゴンの<color=yellow>ステータスを上げる</color>ために\n<color=yellow>行き先</color>を選んで<color=yellow>冒険</color>に出かけましょう。\n<color=yellow>行き先のレベル</color>が高いほど効果は高く\nなっていきます。<color=yellow>ブリーダーの経験</color>を\n積めば行ける場所が<color=yellow>増えていきます</color>。", "要想提升龙的<color=yellow>能力</color>，\r\n可以选择<color=yellow>冒险地</color>，出去<color=yellow>冒险</color>。\r\n<color=yellow>冒险地等级</color>越高，效果越好。\r\n如果<color=yellow>驯龙师的经验</color>增多，\r\n能去冒险的地点也会<color=yellow>增加</color>。"), new string[]{ "エチピ島", "パウ島", "ヒット島", "デフ島", "アヴォ島", "スピデ島", "ドラゴンの特徴に合わせた\n行き先を選ぼう！", "", "",}, new string[]{ "埃奇比岛", "帕乌岛", "希特岛", "德弗岛", "阿沃岛", "斯皮德岛", "根据龙的特征\r\n选择冒险地", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_004, 4, string.Empty, new Lstring("ぼうけん中", "冒险中"), new Lstring("ぼうけんをクリアするには<color=yellow>リアル時間</color>が\n経過する必要があります。<color=yellow>ゲームを</color>\n<color=yellow>遊んでいないときも時間は進みます</color>。\n<color=yellow>画面をタップ</color>して<color=yellow>応援</color>すると\n<color=yellow>時間を早送り</color>することもできます。", "要完成冒险，需要累计<color=yellow>现实时间</color>。\r\n就算<color=yellow>没有在玩游戏</color>，\r\n<color=yellow>时间也会过去</color>。\r\n<color=yellow>点击画面</color>进行<color=yellow>应援</color>，\r\n可以<color=yellow>加快时间</color>。"), new string[]{ "タップで時間を早める！", "アイテムで高速化！", "ゴールドを使えば\nなんと瞬間クリア！", "", "", "", "", "", "",}, new string[]{ "点击加快速度！", "用道具加速！", "使用钱\r\n就能瞬间完成！", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_005, 5, string.Empty, new Lstring("アリーナでできること", "在斗技场能做的事"), new Lstring("育てたドラゴンで<color=yellow>バトル</color>できます。\n<color=yellow>アリーナ</color>で<color=yellow>対戦相手</color>を選びます。\n各ランクにいる対戦相手に勝利して\n<color=yellow>アリーナランク</color>を上げると対戦相手も\nどんどん手ごわくなります。", "可以用培养的龙进行<color=yellow>对战。</color>\r\n在<color=yellow>斗技场</color>选择<color=yellow>对战对手</color>。\r\n战胜各个级别的对战对手，\r\n提升<color=yellow>斗技场级别</color>后，\r\n敌人就会不断地变强。"), new string[]{ "", "", "", "", "", "", "", "", "",}, new string[]{ "", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_006, 6, string.Empty, new Lstring("バトルのきほん", "冒险的基本"), new Lstring("バトルは<color=yellow>オート</color>で進行します。\nドラゴンの戦いを見守りましょう。\nただしドラゴンの<color=yellow>必殺技</color>だけは\n<color=yellow>あなたの好きなタイミング</color>で使えます。\nここぞ！のときに使いましょう！", "战斗是<color=yellow>自动</color>进行的。\r\n在一旁看着自己的龙是如何战斗的吧。\r\n不过龙的<color=yellow>必杀技</color>\r\n可以<color=yellow>自己选择使用的时机</color>。\r\n在最恰当的时候使用必杀技吧！"), new string[]{ "オートで楽々バトル！", "ゲージが溜まると…", "必殺技が使える！", "", "", "", "", "", "",}, new string[]{ "自动进行的战斗！", "龙杖槽蓄满后……", "就能使用必杀技！", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_007, 7, string.Empty, new Lstring("ブリーダーレベルについて", "关于驯龙师等级"), new Lstring("<color=yellow>ブリーダー経験値</color>をためて\n<color=yellow>ブリーダーレベル</color>を上げましょう！\nもらった<color=yellow>スキルポイント</color>を使って\n<color=yellow>ブリーダースキル</color>を修得すれば\nドラゴンを<color=yellow>効率よく育成</color>できます！", "积攒<color=yellow>驯龙师经验值</color>，\r\n提升<color=yellow>驯龙师等级</color>吧！\r\n使用得到的<color=yellow>技能点数</color>，\r\n学习<color=yellow>驯龙师技能</color>，\r\n就能<color=yellow>更有效率地培养</color>龙！"), new string[]{ "ぼうけんやバトルで\nブリーダー経験値を\nゲットしてレベルアップ！", "スキルポイントを使って\nブリーダースキルを修得！", "エチピ島", "アリーナ", "", "", "", "", "",}, new string[]{ "在冒险或是对战中\r\n获得驯龙师经验值\r\n提升等级！", "使用技能点数\r\n学习驯龙师技能！", "埃奇比岛", "斗技场", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_008, 8, string.Empty, new Lstring("ランクをあげよう", "提升级别"), new Lstring("<color=yellow>アリーナ</color>の<color=yellow>対戦相手</color>に<color=yellow>勝利</color>して\n<color=yellow>ランク</color>を上げていきましょう！\nアリーナの頂点<color=yellow>ＳＳランク</color>に君臨する\n<color=yellow>マスター・カリバー</color>と戦うことが\nわれわれの目的です！", "<color=yellow>战胜</color>在<color=yellow>斗技场</color>的<color=yellow>对战对手</color>，\r\n提升<color=yellow>级别</color>吧！\r\n与君临于斗技场顶点<color=yellow>SS级</color>的\r\n<color=yellow>卡利巴大师</color>战斗，\r\n就是我们的目的！"), new string[]{ "目指せ！\nドラゴンマスター！", "", "", "", "", "", "", "", "",}, new string[]{ "目标！\r\n驯龙大师！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_009, 9, string.Empty, new Lstring("地図の効果", "地图的效果"), new Lstring("<color=yellow>特別な行き先</color>の描かれた地図です。\n地図を<color=yellow>冒険</color>して強力な<color=yellow>アビリティ</color>や\n<color=yellow>必殺技</color>を修得しましょう。\n候補のうち<color=yellow>1つだけ</color>修得できます。\nさっそく<color=yellow>ワールド</color>へ行って使いましょう！", "画有<color=yellow>特殊冒险地</color>的地图。\r\n在地图上<color=yellow>冒险</color>，学习强力的<color=yellow>技能</color>\r\n以及<color=yellow>必杀技</color>吧。\r\n可以在几个候补当中学习<color=yellow>一个</color>。\r\n马上去<color=yellow>世界地图</color>上使用看看吧！"), new string[]{ "才能の地図", "必殺の地図", "強力なアビリティ！", "強力な必殺技！", "", "", "", "", "",}, new string[]{ "才能地图", "必杀地图", "强力的技能！", "强力的必杀技！", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_010, 10, string.Empty, new Lstring("ロッドとは", "什么是龙杖"), new Lstring("ブリーダーが手にする<color=yellow>装備品</color>です。\nバトル中に<color=yellow>ロッドゲージ</color>が<color=yellow>MAX</color>まで\n溜まると<color=yellow>自動で効果が発動</color>します。\nロッドの種類と効果は<color=yellow>多種多様</color>！\n<color=yellow>ショップ</color>でお気に入りを見つけましょう。", "这是驯龙师的<color=yellow>装备</color>。\r\n战斗时<color=yellow>龙杖槽</color>一旦蓄到了<color=yellow>MAX</color>，\r\n就会<color=yellow>自动发动效果</color>。\r\n龙杖的种类和效果是<color=yellow>多种多样</color>的！\r\n在<color=yellow>商店</color>里找找有没有自己喜欢的龙杖吧。"), new string[]{ "ロッドゲージが\n少しづつ溜まり…", "効果が発動！", "", "", "", "", "", "", "",}, new string[]{ "龙杖槽会\r\n一点一点积蓄……", "效果发动！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_011, 11, string.Empty, new Lstring("アイテムのこと", "道具"), new Lstring("ドラゴンのステータスを上げる<color=yellow>ナッツ</color>。\nアビリティを修得できる<color=yellow>輝石</color>や\n必殺技を修得できる<color=yellow>宝珠</color>。\nぼうけんが快適になる<color=yellow>たべもの</color>。\nアイテムでブリーダーライフが充実！", "提升龙的能力的<color=yellow>坚果</color>。\r\n能学习技能的<color=yellow>辉石</color>\r\n以及能学习必杀技的<color=yellow>宝珠</color>。\r\n让冒险变得更加安逸的<color=yellow>食物</color>。\r\n道具能让你的驯龙师生活变得更加充实！"), new string[]{ "ナッツ", "輝石", "宝珠", "たべもの", "", "", "", "", "",}, new string[]{ "坚果", "辉石", "宝珠", "食物", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_012, 12, string.Empty, new Lstring("素敵なできごと", "支线任务"), new Lstring("<color=yellow>ガーデン</color>/<color=yellow>ワールド</color>/<color=yellow>アリーナ</color>に\nまれに出現するキャラをタップで発生。\n<color=yellow>お話が進んだりアイテムをもらえたり</color>\nときには<color=yellow>対戦を申し込まれたり</color>。\n色んな<color=yellow>素敵なできごと</color>を体験しましょう。", "点击偶然出现在<color=yellow>花园</color>/<color=yellow>世界地图</color>/<color=yellow>斗技场</color>的\r\n角色后就会触发。\r\n<color=yellow>有时候会推动剧情，有时候能得到道具</color>。\r\n有时候<color=yellow>对方会提出对战申请</color>。\r\n体验各种各样的<color=yellow>支线任务</color>吧。"), new string[]{ "いろんな人たちと\n積極的にお話しよう！", "", "", "", "", "", "", "", "",}, new string[]{ "多多和各种各样的人\r\n说话吧！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_013, 13, string.Empty, new Lstring("おしゃれしよう", "打扮一下吧"), new Lstring("ブリーダーたるもの<color=yellow>ファッション</color>にも\nこだわりを持ちましょう！\n装備することで<color=yellow>見た目が変わります</color>。\n<color=yellow>男の子と女の子各部位1つずつ</color>装備できます。\nおしゃれ装備が世界に<color=yellow>たくさん</color>あります。", "身为一个驯龙师，对<color=yellow>时尚</color>\r\n也应该有一定的要求！\r\n这些只要装备在身上，<color=yellow>外形就会改变</color>。\r\n<color=yellow>男孩和女孩每个部位都能装备一件装备</color>。\r\n这个世界有<color=yellow>许许多多</color>的时尚装备。"), new string[]{ "おしゃれをマスターして\nみんなと差をつけよう！", "", "", "", "", "", "", "", "",}, new string[]{ "精通时尚之道，\r\n与其他人拉开差距吧！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_014, 14, string.Empty, new Lstring("だいじなもの", "重要道具"), new Lstring("持っているだけで<color=yellow>新種のドラゴン</color>と\n<color=yellow>契約することが可能</color>になります。\nガーデンに<color=yellow>飾る</color>こともできます。\n<color=yellow>お話を進めたり素敵なできごとを</color>\n<color=yellow>クリアする</color>ことで手に入ります。", "带在身上就能与<color=yellow>新种类的龙</color>\r\n缔结<color=yellow>契约</color>。\r\n也可以<color=yellow>装饰</color>在花园里。\r\n<color=yellow>在推进剧情，或是完成支线任务</color>的时候，\r\n就能得到。"), new string[]{ "だいじなものを集めて\n新たなドラゴンと契約！", "", "", "", "", "", "", "", "",}, new string[]{ "收集重要道具，\r\n与新的龙缔结契约！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_024, 24, string.Empty, new Lstring("ナッツのルール", "坚果的规则"), new Lstring("ナッツはドラゴンの<color=yellow>大好物</color>で\n<color=yellow>ステータスを上げる</color>ことができます。\nただし<color=yellow>ブリーダー協会に定められた</color>\n<color=yellow>個数だけ</color>与えることができます。\nドラゴンと相談して運用しましょう。", "坚果是龙<color=yellow>最喜欢的食物</color>，\r\n可以<color=yellow>提升能力</color>。\r\n不过只能给龙吃<color=yellow>驯龙师协会规定</color>的\r\n<color=yellow>个数</color>。\r\n和龙好好商量商量吧。"), new string[]{ "どれを使う？", "", "", "", "", "", "", "", "",}, new string[]{ "要用什么？", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_015, 15, string.Empty, new Lstring("殿堂バトル", "殿堂对战"), new Lstring("<color=yellow>ＳＳランクを制覇したブリーダー</color>だけが\n挑戦できる<color=yellow>最強のバトル</color>です。\n<color=yellow>いま育てているドラゴン</color>と同じ種族の\nドラゴンが対戦相手になります。\n<color=yellow>全種族の殿堂制覇</color>を目指しましょう！", "只有<color=yellow>称霸SS级的驯龙师</color>\r\n才能挑战的<color=yellow>最强对战</color>。\r\n可以和<color=yellow>现在正在培养的龙</color>同种族的\r\n龙进行对战。\r\n以<color=yellow>称霸全种族殿堂</color>为目标努力吧！"), new string[]{ "殿堂バトルに立ちはだかる", "３名の最強ブリーダー！", "", "", "", "", "", "", "",}, new string[]{ "立于殿堂对战的", "三位最强的驯龙师！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_016, 16, string.Empty, new Lstring("地図ゲット", "获得地图"), new Lstring("全国のブリーダーが<color=yellow>シェアしてくれた</color>\n<color=yellow>地図をもらう</color>ことができます。\nもらう個数に<color=yellow>制限はない</color>ので好きなだけ\n手に入れることができます。\n<color=yellow>Twitter</color>の<color=yellow>#どこドラ地図</color>で検索！", "可以<color=yellow>得到</color>全国的驯龙师\r\n<color=yellow>分享</color>出来的地图。\r\n获得的个数<color=yellow>没有限制</color>，\r\n可以随意获取。\r\n在<color=yellow>社交平台</color>上搜索<color=yellow>驯龙师的契约地图</color>吧！"), new string[]{ "全国のブリーダーからの\nおすそ分け！", "", "", "", "", "", "", "", "",}, new string[]{ "来自全国的驯龙师的\r\n分享！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_017, 17, string.Empty, new Lstring("地図シェア", "分享地图"), new Lstring("<color=yellow>持っている地図</color>を他のブリーダーに\n<color=yellow>シェア</color>することができます。\nシェアすると<color=yellow>その地図を2回使える</color>\nようになってとても便利です！\n<color=yellow>※1日のシェア回数に制限があります</color>", "<color=yellow>自己持有的地图</color>可以\r\n<color=yellow>分享</color>给其他的驯龙师。\r\n分享后<color=yellow>那张地图就能使用2次</color>，\r\n非常方便好用！\r\n<color=yellow>※每天能分享的次数有限制</color>"), new string[]{ "全国のブリーダーに\nプレゼント！", "", "", "", "", "", "", "", "",}, new string[]{ "送给\r\n全国的驯龙师！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_018, 18, string.Empty, new Lstring("実績を達成しよう", "达成成就"), new Lstring("ドラゴンを育てるにあたっての\n<color=yellow>目標のこと</color>を<color=yellow>実績</color>と呼んでいます。\n目標を達成することで<color=yellow>報酬がもらえます</color>。\n実績のレベルが高いほど達成が\n難しいですが<color=yellow>報酬が豪華になります！</color>", "培养龙的\r\n<color=yellow>目标</color>，就叫作<color=yellow>成就</color>。\r\n成就达成后，就能<color=yellow>得到报酬</color>。\r\n成就等级越高，就越难达成，\r\n不过<color=yellow>报酬也会更加丰厚</color>！"), new string[]{ "実績クリアで", "ゴールドをゲット！", "", "", "", "", "", "", "",}, new string[]{ "达成成就", "得到金钱！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_019, 19, string.Empty, new Lstring("おわかれ", "告别"), new Lstring("<color=yellow>契約期間が満了</color>したり途中で育成を\nやめたいときに<color=yellow>おわかれ</color>をします。\n<color=yellow>最後までしっかり</color>と育ててあげれば\nドラゴンとの<color=yellow>絆が深まったり</color>\n<color=yellow>対戦用のデータを登録</color>できたりします。", "在<color=yellow>契约期满了</color>，或是中途放弃培养的时候，\r\n就要和龙<color=yellow>告别</color>。\r\n如果能<color=yellow>一直用心培养到最后</color>，\r\n与龙的<color=yellow>羁绊就会很深</color>，\r\n告别的时候就会留下<color=yellow>对战数据</color>。"), new string[]{ "いままでありがとう！", "", "", "", "", "", "", "", "",}, new string[]{ "非常感谢！", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_020, 20, string.Empty, new Lstring("まとめてぼうけん", "全部冒险"), new Lstring("<color=yellow>最大6つ行き先</color>をあらかじめ選んで\n<color=yellow>ぼうけんを連続で</color>おこなえます。\n<color=yellow>寝る前など</color>にご活用ください！\nただし選んだ行き先の<color=yellow>必要ゴールド</color>を\n<color=yellow>まとめて</color>支払わないといけません。", "一次可以选择<color=yellow>最多6个冒险地</color>，\r\n进行<color=yellow>连续冒险</color>。\r\n在<color=yellow>睡觉前等</color>可以挂机的时候，可以有效利用！\r\n不过需要支付<color=yellow>所有</color>冒险地\r\n<color=yellow>所需要的钱</color>。"), new string[]{ "エチピ島", "スピデ島", "連続でぼうけんできる！", "", "", "", "", "", "",}, new string[]{ "埃奇比岛", "斯皮德岛", "可以连续冒险！", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_021, 21, string.Empty, new Lstring("おまかせバトル", "托管战斗"), new Lstring("ドラゴンにバトルを<color=yellow>すべて任せます</color>。\n必殺技もドラゴンが好きなタイミングで\n使うので<color=yellow>見てるだけでＯＫ</color>で楽ちんです。\n格下の相手と戦う場合など\n<color=yellow>サクサクと進めたいとき</color>におススメです。", "将战斗<color=yellow>完全托付给龙</color>。\r\n必杀技使用的时机也会由龙自己判断，\r\n驯龙师<color=yellow>只要看着就行了</color>。\r\n和低级别的对手战斗等\r\n<color=yellow>想要轻松战斗的时候</color>推荐使用。"), new string[]{ "完全オート！", "必殺技も勝手につかってくれる！", "", "", "", "", "", "", "",}, new string[]{ "完全自动！", "必杀技也会自动使用！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_022, 22, string.Empty, new Lstring("勲章", "勋章"), new Lstring("ブリーダーとしての偉業を成し遂げた\nときにもらえる<color=yellow>名誉あるアイテム</color>です。\n達成するには<color=yellow>難しいお題をクリア</color>する\n必要がありますが集めておくと\nとても<color=yellow>良いことがある</color>でしょう。", "这是在达成驯龙师的伟业时\r\n获得的<color=yellow>充满荣誉的道具</color>。\r\n要想得到勋章，需要<color=yellow>完成很难的课题</color>，\r\n不过收集这些勋章，\r\n是非常<color=yellow>重要的事</color>。"), new string[]{ "偉業を達成して", "勲章を手に入れよう！", "", "", "", "", "", "", "",}, new string[]{ "达成伟业", "得到徽章吧！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_023, 23, string.Empty, new Lstring("ともだちバトル", "好友对战"), new Lstring("<color=yellow>友達と対戦</color>することができます。\n<color=yellow>ドラゴンを契約満了まで育てきる</color>と\n<color=yellow>対戦用のデータ</color>として<color=yellow>登録</color>することが\nできます。たくさんのドラゴンを育てて\n対戦用のデータを増やしましょう。", "可以和自己的<color=yellow>好友进行对战</color>。\r\n<color=yellow>将龙培养到契约期满</color>，\r\n就能将其作为<color=yellow>对战数据</color>给<color=yellow>登录</color>起来。\r\n多多地培养自己的龙，\r\n增加对战数据吧。"), new string[]{ "ともだちバトル", "", "", "", "", "", "", "", "",}, new string[]{ "好友对战", "", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_025, 25, string.Empty, new Lstring("ロッドバースト", "龙杖增幅"), new Lstring("バトル中に<color=yellow>一度だけ好きなタイミング</color>で\n発動できる特別なスキルです。\n発動中は<color=yellow>一定時間ロッドゲージが</color>\n<color=yellow>溜まりやすく</color>なりバトルが有利に！\n<color=yellow>ロッドの所持数</color>が多いと<color=yellow>効果時間増加</color>！", "战斗时<color=yellow>只能发动一次</color>的\r\n特殊技能。\r\n发动时<color=yellow>一定时间内龙杖槽</color>的\r\n<color=yellow>积蓄速度会加快</color>，对战斗非常有利！\r\n<color=yellow>龙杖所持数</color>越多，<color=yellow>效果时间就越长</color>！"), new string[]{ "バーストボタンをタップ！", "ロッドバースト発動！", "", "", "", "", "", "", "",}, new string[]{ "点击增幅按钮！", "发动龙杖增幅！", "", "", "", "", "", "", "",}),
      new Tutorial(App.MasterEnum.Tutorial.Tutorial_026, 26, string.Empty, new Lstring("デイリーポイントをためよう", "收集每日点数"), new Lstring("<color=yellow>デイリーポイント</color>をためて<color=yellow>マゴスの</color>\n<color=yellow>ポイントショップ</color>で<color=yellow>特別なアイテム</color>を\n手に入れましょう！ポイントは<color=yellow>毎日</color>\n<color=yellow>ガーデンのアッカ</color>や<color=yellow>ワールドのマゴス</color>\nからもらうことができます！", "积攒<color=yellow>每日点数</color>，就能在<color=yellow>玛格斯</color>的\r\n<color=yellow>点数商店</color>里换到<color=yellow>特殊道具</color>。\r\n点数可以通过<color=yellow>每天</color>\r\n从<color=yellow>花园里的阿卡</color>，或是<color=yellow>世界地图的玛格斯</color>那里\r\n获得！"), new string[]{ "アイテムと交換！", "", "", "", "", "", "", "", "",}, new string[]{ "交换道具！", "", "", "", "", "", "", "", "",}),
    };


    /// <summary>
    /// Maps each record's value to its array slot. For example, key 24 gives _recoards[15] and key
    /// 15 gives _recoards[16], because of the out-of-order entry. Adding a record means adding both
    /// the array entry and a key pointing at its exact index. A repeated key makes the collection
    /// initializer's Add throw while the type initializes.
    /// </summary>
    static readonly Dictionary<int, Tutorial> _keymap = new Dictionary<int, Tutorial>(){
		    {0, _recoards[0]},
		    {1, _recoards[1]},
		    {2, _recoards[2]},
		    {3, _recoards[3]},
		    {4, _recoards[4]},
		    {5, _recoards[5]},
		    {6, _recoards[6]},
		    {7, _recoards[7]},
		    {8, _recoards[8]},
		    {9, _recoards[9]},
		    {10, _recoards[10]},
		    {11, _recoards[11]},
		    {12, _recoards[12]},
		    {13, _recoards[13]},
		    {14, _recoards[14]},
		    {24, _recoards[15]},
		    {15, _recoards[16]},
		    {16, _recoards[17]},
		    {17, _recoards[18]},
		    {18, _recoards[19]},
		    {19, _recoards[20]},
		    {20, _recoards[21]},
		    {21, _recoards[22]},
		    {22, _recoards[23]},
		    {23, _recoards[24]},
		    {25, _recoards[25]},
		    {26, _recoards[26]},
		  };	


    /// <summary>
    /// Casts the enum id to int and looks it up in _keymap, so it finds a record only when the
    /// enum's integer equals one of the hand-written keys. The returned object is the shared table
    /// instance, not a copy.
    /// </summary>
    public static Tutorial Select( App.MasterEnum.Tutorial id )
    {
      Tutorial retval ;
      // TryGetValue avoids an exception on a missing key and leaves retval null in that case.
      if(_keymap.TryGetValue( (int)id, out retval ))
      {
        return retval ;
      }

      // Any id whose integer is not a key lands here, so callers must check for null before using
      // the result.
      return null ;
    }

//-------------------------------------
		static bool _RuntimeInitializeOnLoadMethod = false;
		/// <summary>
		/// Unity calls this static method once at startup, before the first scene is loaded, so the
		/// language hook is in place before scene code can request a language change.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// A second call returns here without registering again. A duplicate registration would
			// make each language change run SetLanguage twice.
			if(_RuntimeInitializeOnLoadMethod)
				return;
			// The flag is set before the registration call, so the guard holds even if
			// registration triggers another call to this method.
			_RuntimeInitializeOnLoadMethod = true;
			
      // Hands SetLanguage to MasterDataExtension. When and with which Language it is invoked is
      // decided there, not in this class.
      App.MasterData.MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

    static MasterDataExtension.SetLanguageDelegate setLanguageDelegate = null;
		/// <summary>
		/// Walks every entry of _recoards, the None placeholder included, and switches the title
		/// and explanation of each. Because _keymap holds the same instances, records returned
		/// earlier by Select or read through recoards show the new language on their next read.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			 // The loop uses the array length, so any record added to _recoards is covered without
			 // changes here, even if _keymap lacks its key.
			 for(int index=0 ; index<_recoards.Length ; ++index)
			 {
				 // Uses the backing fields directly; only the two Lstring members change, while
				 // id, value, picture and both caption arrays stay as built.
				 _recoards[index].title_.ChangeLanguage(lang);
				 _recoards[index].explain_.ChangeLanguage(lang);
			 }
		}
	}
}
