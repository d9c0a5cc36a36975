/*
 * Defines the asset a SpriteCtrl plays: named animations made of frames, each frame pointing into
 * _sprites by index and carrying its duration, pixel offset, attack-hit flag and locators. Lookups
 * return null rather than throwing when nothing matches.
 */
using System;
using UnityEngine;

namespace App.SpriteAnim
{
	/// <summary>
	/// スプライトアニメーションのデータ（SPA）。アニメーションごとのコマ列を持つ。
	/// </summary>
	public class SpriteData : ScriptableObject
	{
		public enum LocatorID
		{
			RodAttach,
			AcceHead,
			AcceBody,
			AcceSide,
			AcceBody2,
			AcceSide2,
			RideChara,
			FrontWing,
		}

		/// <summary>
		/// コマ上の取り付け位置。オフセットはドット絵のピクセル単位。
		/// </summary>
		[Serializable]
		public struct Locator
		{
			public LocatorID _locatorID;
			public bool _enabled;
			public Vector2 _offset;
			public float _rotation;
			public int _param1;
		}

		[Serializable]
		public struct Frame
		{
			public int _spriteIndex;
			public float _duration;
			public Vector2 _offset;
			public bool _attackHit;
			public Locator[] _locators;
		}

		[Serializable]
		public class Animation
		{
			public AnimationName _name;
			public AnimationPriority _priority;
			public bool _loop;
			public Frame[] _frames;
		}

		public Sprite[] _sprites;
		public Animation[] _animations;
		/// <summary>
		/// World units per pixel; 0.01 makes 100 pixels one unit, and SpriteCtrl multiplies pixel
		/// offsets by this value.
		/// </summary>
		public float _unitPerPixel = 0.01f;

		/// <summary>
		/// 無ければnull
		/// </summary>
		public Animation GetAnimation(AnimationName name)
		{
			if (_animations == null)
			{
				return null;
			}
			for (int i = 0; i < _animations.Length; ++i)
			{
				// Null slots are skipped and the first matching name wins, so a duplicate name
				// further down is never returned.
				if (_animations[i] != null && _animations[i]._name == name)
				{
					return _animations[i];
				}
			}
			return null;
		}

		/// <summary>
		/// 無ければnull
		/// </summary>
		public Sprite GetSprite(int index)
		{
			// A negative or too-large index gives null, so SpriteCtrl then shows no sprite.
			if (_sprites == null || index < 0 || index >= _sprites.Length)
			{
				return null;
			}
			return _sprites[index];
		}
	}
}
