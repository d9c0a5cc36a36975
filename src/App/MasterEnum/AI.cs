/*
 * Declares the AI condition key, comparison operator, subject and logical combiner, each bounded
 * by None and MaxNum.
 */
namespace App.MasterEnum {

	public enum AICondKey {
		None,
		HP,
		HPAbs,
		SE,
		SEK,
		SPReady,
		MaxNum,
	}

	public enum AICondOp {
		None,
		LT,
		LTEQ,
		EQ,
		GTEQ,
		GT,
		MaxNum,
	}

	public enum AICondSubject {
		None,
		MySelf,
		Enemy,
		MaxNum,
	}

	public enum AILogicalOp {
		None,
		AND,
		OR,
		MaxNum,
	}


}
