using System.Linq;
using App;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The arena's and the championship's first-clear items, drawn by their rates for every battle when the
	/// data is made and again when the arena is reset for a new contract.
	/// </summary>
	public class FirstClearRewardTests
	{
		[Fact]
		public void EachBattlesFirstClearItemIsDrawnByItsRatesWhenTheDataIsMadeAndResetForANewContract()
		{
			App.MasterData.Areana.Preprocess();
			App.MasterData.ChampionShip.Preprocess();
			var game = new GameData { areanaData = new AreanaData(), championshipData = new ChampionshipData() };
			game.areanaData.Initialize();
			game.championshipData.Initialize();
			AssertDrawn(game);
			game.ResetAreanaData();
			AssertDrawn(game);
		}

		/// <summary>Every battle's item has a rate (none is drawn that can't be), and not every one is the first.</summary>
		static void AssertDrawn(GameData game)
		{
			var arena = App.MasterData.Areana.recoards.Where(x => x.id != App.MasterEnum.Areana.None)
				.Select(x => new { rates = x._firstRewrdItemRates, index = game.areanaData.GetOrAddBattle(x.id).firstRwdItemIndex });
			var championship = App.MasterData.ChampionShip.recoards.Where(x => x.id != App.MasterEnum.ChampionShip.None)
				.Select(x => new { rates = x._firstRewrdItemRates, index = game.championshipData.GetOrAddBattle(x.id).firstRwdItemIndex });
			foreach (var battles in new[] { arena.ToList(), championship.ToList() })
			{
				Assert.All(battles, x => Assert.True(x.rates[x.index] > 0));
				Assert.Contains(battles, x => x.index != 0);
			}
		}
	}
}
