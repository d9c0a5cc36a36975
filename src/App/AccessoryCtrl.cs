/*
 * Draws up to three accessory parts (head, body and side) on a character. SetData loads each
 * part's sprite data, and SetupSortingStuff takes the body's renderer. OnUpdate is fed the body's
 * locators one at a time; it picks a part from the locator ID, then shows and places that part's
 * sprite. A part stays hidden until a matching locator arrives while its data is loaded.
 */
using UnityEngine;
using App.SpriteAnim;

namespace App
{
	/// <summary>
	/// キャラクターに付けるアクセサリー（頭・体・横）。
	/// 本体のコマのロケーターに合わせて表示位置と絵柄（_param1 番目の絵）を変える。
	/// </summary>
	public class AccessoryCtrl
	{
		private const int PartsNum = 3;

		private readonly SpriteRenderer[] _renderers = new SpriteRenderer[PartsNum];
		private readonly SpriteData[] _datas = new SpriteData[PartsNum];
		private SpriteRenderer _bodyRenderer;

		public AccessoryCtrl(Transform accesRoot)
		{
			for (int i = 0; i < PartsNum; ++i)
			{
				// Children are found by the enum's names, so index 0 looks for Head, 1 for Body
				// and 2 for Side.
				_renderers[i] = accesRoot.Find(((AccePartsPos)i).ToString()).GetComponent<SpriteRenderer>();
				_renderers[i].enabled = false;
			}
		}

		/// <summary>
		/// null なら外す
		/// </summary>
		public void SetData(MasterData.Accessory mstAcce, AccePartsPos partsPos)
		{
			SpriteData data = null;
			if (mstAcce != null)
			{
				// The master value picks the file, so value 12 gives acc_0012.
				string path = AppPath.LoadPath_AccessorySPA(string.Format("acc_{0:D4}", mstAcce.value));
				data = ResourceLoader.Load<SpriteData>(path);
				if (data == null)
				{
					Debug.LogWarning("SPA Dataが見つかりません => " + path);
				}
			}
			_datas[(int)partsPos] = data;
			// The part hides here until OnUpdate shows it again. A null or missing file leaves its
			// data null, so the part stays hidden.
			_renderers[(int)partsPos].enabled = false;
		}

		/// <summary>
		/// 本体の描画順の前後に並べる
		/// </summary>
		public void SetupSortingStuff(SpriteRenderer bodyRenderer)
		{
			_bodyRenderer = bodyRenderer;
			for (int i = 0; i < PartsNum; ++i)
			{
				_renderers[i].sortingLayerID = bodyRenderer.sortingLayerID;
				_renderers[i].sortingOrder = bodyRenderer.sortingOrder + 1;
			}
		}

		public void SetHide()
		{
			for (int i = 0; i < PartsNum; ++i)
			{
				_renderers[i].enabled = false;
			}
		}

		public void OnUpdate(ref SpriteData.Locator locator)
		{
			AccePartsPos partsPos;
			bool back = false;
			switch (locator._locatorID)
			{
			case SpriteData.LocatorID.AcceHead:	partsPos = AccePartsPos.Head; break;
			case SpriteData.LocatorID.AcceBody:	partsPos = AccePartsPos.Body; break;
			case SpriteData.LocatorID.AcceSide:	partsPos = AccePartsPos.Side; break;
			// Body2 and Side2 reuse the Body and Side slots and only change the sort order.
			case SpriteData.LocatorID.AcceBody2:	partsPos = AccePartsPos.Body; back = true; break;
			case SpriteData.LocatorID.AcceSide2:	partsPos = AccePartsPos.Side; back = true; break;
			default: return;
			}

			SpriteData data = _datas[(int)partsPos];
			if (data == null)
			{
				return;
			}

			SpriteRenderer renderer = _renderers[(int)partsPos];
			renderer.sprite = data.GetSprite(locator._param1);
			renderer.enabled = true;
			// Before SetupSortingStuff, the sort order and flip are left as they were.
			if (_bodyRenderer != null)
			{
				// The second locators draw the part behind the body.
				renderer.sortingOrder = _bodyRenderer.sortingOrder + (back ? -1 : 1);
				renderer.flipX = _bodyRenderer.flipX;
			}

			Vector2 offset = Vector2Extension.Flip(locator._offset, renderer.flipX, false);
			// The locator offset is in pixels, and _unitPerPixel turns it into local units. For
			// example, an offset of (10, 4) at 0.01 gives (0.1, 0.04).
			renderer.transform.localPosition = offset * data._unitPerPixel;
			renderer.transform.localRotation = Quaternion.Euler(0f, 0f, renderer.flipX ? locator._rotation : -locator._rotation);
		}
	}
}
