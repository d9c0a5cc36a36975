/*
 * Runs battle coroutines on time handed in by the caller. Each CoroutineNode keeps a stack of
 * IEnumerators, so a yielded IEnumerator runs nested until it ends and then its parent resumes. A
 * yielded BattleYieldInstruction pauses the node until its Tick returns false. CoroutineScheduler
 * holds the live nodes, steps each once per UpdateAllCoroutines with real delta time and time
 * scale, and drops finished nodes afterwards. Any other yielded value, null included, just ends
 * that node's step for the current update.
 */
using System.Collections;
using System.Collections.Generic;

namespace App.Battle
{
	/// <summary>
	/// バトルの固定ステップで進めるコルーチン。入れ子の IEnumerator と BattleYieldInstruction を待てる。
	/// </summary>
	public class CoroutineNode
	{
		/// <summary>
		/// The top is the innermost running routine; popping it resumes the routine that yielded
		/// it.
		/// </summary>
		private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
		/// <summary>
		/// While this is set, no MoveNext is called; only Tick advances.
		/// </summary>
		private BattleYieldInstruction _wait;

		public bool finished { get; private set; }

		public CoroutineNode(IEnumerator routine)
		{
			_stack.Push(routine);
		}

		public void Stop()
		{
			finished = true;
			_stack.Clear();
			_wait = null;
		}

		/// <summary>
		/// 1ステップ進める。待ち中なら待ち時間だけ進める。
		/// </summary>
		public void Update(float realDeltaTime, float timeScale)
		{
			if (finished)
			{
				return;
			}

			if (_wait != null)
			{
				if (_wait.Tick(realDeltaTime, timeScale))
				{
					return;
				}
				// Once the wait ends, the loop below resumes the routine in this same update: with
				// 0.5 s to wait and 0.25 s per update, the second update both ends the wait and
				// runs the next step.
				_wait = null;
			}

			while (!finished && _stack.Count > 0)
			{
				IEnumerator top = _stack.Peek();
				if (!top.MoveNext())
				{
					// An ended nested routine is popped and its parent steps again at once, within
					// the same update.
					_stack.Pop();
					continue;
				}

				// MoveNext runs routine code that may Stop this node; this check keeps a stopped
				// node from taking on a new wait.
				if (finished)
				{
					return;
				}

				object current = top.Current;
				if (current is BattleYieldInstruction)
				{
					_wait = (BattleYieldInstruction)current;
					return;
				}
				if (current is IEnumerator)
				{
					// A nested routine runs at once, as Unity does.
					_stack.Push((IEnumerator)current);
					continue;
				}
				// Null or any other value pauses the node until the next update.
				return;
			}

			// Only an empty stack marks the node finished; a pending wait or a plain yield keeps
			// it alive.
			if (_stack.Count == 0)
			{
				finished = true;
			}
		}
	}

	/// <summary>
	/// バトル用コルーチンの管理。BattleCtrl の Tick から時間を受けて進める。
	/// </summary>
	public class CoroutineScheduler
	{
		private readonly List<CoroutineNode> _nodes = new List<CoroutineNode>();

		/// <summary>
		/// 最初の yield まではその場で進める。
		/// </summary>
		public CoroutineNode StartCoroutine(IEnumerator routine)
		{
			var node = new CoroutineNode(routine);
			_nodes.Add(node);
			// A new node has no wait yet, so the zero delta only runs the routine up to its first
			// yield.
			node.Update(0f, 1f);
			return node;
		}

		public void StopCoroutine(CoroutineNode node)
		{
			if (node == null)
			{
				return;
			}
			node.Stop();
			_nodes.Remove(node);
		}

		public void StopAllCoroutines()
		{
			for (int i = 0; i < _nodes.Count; ++i)
			{
				_nodes[i].Stop();
			}
			_nodes.Clear();
		}

		public void UpdateAllCoroutines(float realDeltaTime, float timeScale)
		{
			// Coroutines started during this update first run at their start, so only the ones
			// already present are stepped here.
			var nodes = _nodes.ToArray();
			for (int i = 0; i < nodes.Length; ++i)
			{
				nodes[i].Update(realDeltaTime, timeScale);
			}
			// Nodes that ran to the end, or were stopped without StopCoroutine, are removed here.
			_nodes.RemoveAll(node => node.finished);
		}
	}

	/// <summary>
	/// CoroutineScheduler で待つもの
	/// </summary>
	public abstract class BattleYieldInstruction
	{
		/// <summary>
		/// 時間を進め、まだ待つなら true
		/// </summary>
		public abstract bool Tick(float realDeltaTime, float timeScale);
	}

	/// <summary>
	/// ゲーム速度込みの時間で待つ
	/// </summary>
	public class BattleWaitForSeconds : BattleYieldInstruction
	{
		private float _remain;
		private readonly System.Action _onFinished;

		public BattleWaitForSeconds(float seconds, System.Action onFinished = null)
		{
			_remain = seconds;
			_onFinished = onFinished;
		}

		public override bool Tick(float realDeltaTime, float timeScale)
		{
			// Scaled time: with timeScale 2, a 1-second wait ends after 0.5 real seconds.
			_remain -= realDeltaTime * timeScale;
			if (_remain > 0f)
			{
				return true;
			}
			if (_onFinished != null)
			{
				// The callback fires once, on the Tick that ends the wait, before the routine
				// resumes.
				_onFinished();
			}
			return false;
		}
	}

	/// <summary>
	/// ゲーム速度に関係なく実時間で待つ
	/// </summary>
	public class BattleWaitForSecondsRealTime : BattleYieldInstruction
	{
		private float _remain;

		public BattleWaitForSecondsRealTime(float seconds)
		{
			_remain = seconds;
		}

		public override bool Tick(float realDeltaTime, float timeScale)
		{
			// timeScale is ignored, so even a scale of 0 lets this wait run out.
			_remain -= realDeltaTime;
			return _remain > 0f;
		}
	}
}
