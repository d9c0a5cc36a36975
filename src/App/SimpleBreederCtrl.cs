/*
 * Shows a character sprite holding a rod and wearing accessories. Initialize loads the sprite data
 * for a character ID, starts an animation, sets the rod sprite and applies equipped accessories
 * from the current game data. Each LateUpdate first hides the rod and the accessories, then reads
 * the locators of the current animation frame. It shows and positions the rod at RodAttach and
 * passes each accessory locator to AccessoryCtrl. Awake has to run before Initialize or ChangeRod,
 * because it looks up the Rod child those calls use.
 */
using UnityEngine;

using App.SpriteAnim;

namespace App
{
	public class SimpleBreederCtrl : MonoBehaviour	
	{
		//////////////////////////////
		// Implementation.
		//////////////////////////////
		#region プロパティ
		/// <summary>
		/// サプライトコントローラ
		/// </summary>
		public SpriteCtrl spriteCtrl
		{
			get{ return _spriteCtrl; }
		}
		#endregion

		#region public
		#endregion

		#region protected
		#endregion

		#region private
		///
		/// プロパティ
		///
		// スプライトコントローラ
		private SpriteCtrl			_spriteCtrl				= null;
		// 釣竿
		private Transform			_rodTransform			= null;
		private SpriteRenderer		_rodRenderer			= null;
		// アクセサリー
		private AccessoryCtrl		_accessory				= null;
		///
		/// メソッド
		///
		private void				Awake()
		{
			// Needs child objects named Rod and Acces; the rod starts hidden.
			_rodTransform = transform.Find("Rod");
			_rodRenderer = _rodTransform.GetComponent<SpriteRenderer>();
			_rodRenderer.enabled = false;
			_accessory = new AccessoryCtrl(transform.Find("Acces"));
		}
		#endregion

		#region メソッド
		public void					Initialize()
		{
			// Uses the current breeder's sex to choose the character file and the breeder's
			// equipped rod.
			Initialize(
				AppPath.ShortFilename_PlayerCharaSPA(GameData.current.breederData.sex),
				GameData.current.breederData.equipRod
				);
		}
		public void					Initialize(
										string charaID,
										Inventory.Rod rodData,
										App.SpriteAnim.AnimationName animName = App.SpriteAnim.AnimationName.Battle_Idle
										)
		{
			// The controller is looked up here and not in Awake, so LateUpdate returns early until
			// Initialize has run.
			_spriteCtrl = transform.Find("Sprite").GetComponentInChildren<SpriteCtrl>();
			string path = AppPath.LoadPath_CharaSPA(charaID);
			SpriteData spriteData = ResourceLoader.Load<SpriteData>(path);
			// A missing file only logs a warning; the rod and the accessories are still applied
			// below.
			if(spriteData == null){
				Debug.LogWarning("SPA Dataが見つかりません => " + path);
			} else{
				_spriteCtrl.SetData(spriteData);
				_spriteCtrl.Play(animName, 1.0f);
			}
			ChangeRod(rodData);
			// Only the boy short filename maps to Male; any other ID is treated as Female.
			Sex sex = (AppConst.PlayerBoySPA_ShortFilename == charaID) ? Sex.Male : Sex.Female;
			ApplyEquipedAccessory(sex);
		}
		public void					ChangeRod(Inventory.Rod rodData)
		{
			// A null rod clears the sprite, and LateUpdate shows the rod only while a sprite is
			// set.
			if(rodData != null){
				App.MasterData.Rod mstRod = rodData.mstRod;
				_rodRenderer.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Rod).GetSprite(mstRod.spriteName);
				_rodRenderer.enabled = true;
			} else{
				_rodRenderer.sprite = null;
				_rodRenderer.enabled = false;
			}
		}
		// 装備してるアクセサリー反映
		public void					ApplyEquipedAccessory(Sex sex)
		{
			BreederData breederData = GameData.current.breederData;
			// Covers AccePartsPos values 0, 1 and 2.
			for(int i = 0; i < 3; i++){
				AccePartsPos partsPos = (AccePartsPos)i;
				_accessory.SetData(breederData.GetEquipAcceData(sex, partsPos), partsPos);
			}
			// Sorting is set up against the character's own SpriteRenderer.
			_accessory.SetupSortingStuff(_spriteCtrl.GetComponent<SpriteRenderer>());
		}
		public void					SetVisibility(bool visible)
		{
			gameObject.SetActive(visible);
		}
		public void					Play(AnimationName animName)
		{
			_spriteCtrl.Play(animName, 1.0f);
		}
		private void				LateUpdate()
		{
			if(!_spriteCtrl){
				return;
			}
			// Hiding everything first means a part stays hidden in any frame whose locators do not
			// include it.
			_rodRenderer.enabled = false;
			_accessory.SetHide();

			SpriteData.Frame frame;
			if(!_spriteCtrl.GetCurrentFrame(out frame) || frame._locators == null){
				return;
			}
			for(int i = 0; i < frame._locators.Length; i++){
				if(!frame._locators[i]._enabled){
					continue;
				}
				SpriteData.Locator locator = frame._locators[i];
				switch(locator._locatorID){
				case SpriteData.LocatorID.RodAttach:
					if(_rodRenderer.sprite != null){
						_rodRenderer.enabled = true;
						Vector2 offset = locator._offset;
						// The locator offset is scaled by the rod's local scale, mirrored by the
						// rod renderer's flip flags, then converted to local units by the current
						// unit-per-pixel value. The rotation is applied negated, so a locator
						// rotation of 30 gives Z = -30.
						offset = Vector2Extension.Flip(Vector2.Scale(offset, _rodTransform.localScale), _rodRenderer.flipX, _rodRenderer.flipY);
						_rodTransform.localPosition = offset * _spriteCtrl.currentUnitPerPixel;
						_rodTransform.localRotation = Quaternion.Euler(0.0f, 0.0f, -locator._rotation);
					}
					break;
				case SpriteData.LocatorID.AcceHead:
				case SpriteData.LocatorID.AcceBody:
				case SpriteData.LocatorID.AcceSide:
				case SpriteData.LocatorID.AcceBody2:
				case SpriteData.LocatorID.AcceSide2:
					_accessory.OnUpdate(ref locator);
					break;
				}
			}
		}
		#endregion
	}
}
