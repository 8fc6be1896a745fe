/*
 * Flag bits in the top byte: FlipX is 1<<24 (16777216), FlipY is 1<<25 and Rot90 is 1<<26, so they
 * combine with bitwise OR.
 */
using System;

[Flags]
public enum tk2dTileFlags
{
    None = 0,
	FlipX	= 1 << (24 + 0),
	FlipY	= 1 << (24 + 1),
	Rot90	= 1 << (24 + 2)
}
