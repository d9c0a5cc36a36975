/*
 * Two values, Male 0 and Female 1, in declaration order.
 */
namespace App
{
	public enum Sex
	{
		Male,
		Female,
	}
}
