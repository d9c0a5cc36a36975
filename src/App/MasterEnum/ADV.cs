/*
 * Declares three enumerations, each opening with None and closing with a MaxNum sentinel; ADV and
 * ADVLocation number implicitly from zero.
 */
namespace App.MasterEnum {

	public enum ADV {
		None,
		Adventure_0101,
		Adventure_0102,
		Adventure_0103,
		Adventure_0201,
		Adventure_0202,
		Adventure_0203,
		Adventure_0301,
		Adventure_0302,
		Adventure_0303,
		Adventure_0401,
		Adventure_0402,
		Adventure_0403,
		Adventure_0501,
		Adventure_0502,
		Adventure_0503,
		Adventure_0601,
		Adventure_0602,
		Adventure_0603,
		Adventure_0701,
		Adventure_0702,
		Adventure_0703,
		Adventure_0801,
		Adventure_0901,
		Adventure_1001,
		/// <summary>
		/// Implicit numbering makes MaxNum 25 here, one past the last adventure.
		/// </summary>
		MaxNum,
	}

	public enum ADVLocation {
		None,
		HP,
		POW,
		HIT,
		DEF,
		AVO,
		SPD,
		Rare1,
		Rare2,
		Rare3,
		Tutorial,
		MaxNum,
	}

	public enum ADVRareCave {
		None						= 0,
		ADVRareCave_0101			= 101,
		ADVRareCave_0201			= 201,
		ADVRareCave_0301			= 301,
		/// <summary>
		/// Values match each name's numeric suffix and are sparse, so MaxNum is one above the
		/// highest value rather than a count.
		/// </summary>
		MaxNum						= 302,
	}

}
