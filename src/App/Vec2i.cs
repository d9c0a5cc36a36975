/*
 * A plain pair of integer coordinates with a shared zero value.
 */
using UnityEngine;

namespace App {
public struct Vec2i {
	public int x;
	public int y;

	public Vec2i(int x_, int y_) {
		x = x_;
		y = y_;
	}

	public static readonly Vec2i zero = new Vec2i(0, 0);
}

}
