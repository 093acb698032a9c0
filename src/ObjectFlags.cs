/*
 * Combinable bit flags: Mine and Flag occupy separate bits, None clears both.
 */
using System;

[Flags]
public enum ObjectFlags
{
	None = 0,
	Mine = 0x01,
	Flag = 0x02,
}
