/// <summary>
/// Copies the raw machine-order bytes of a long (8) or a float (4) into the start of target, which
/// must be large enough to hold them.
/// </summary>
public static class yyFastBitConv
{
	public unsafe static void GetBytes ( long value, byte[] target )
	{
		fixed ( byte* destination = &target[ 0 ] )
		{
			*((long*)destination) = value;						// 直接轉換數值型態
		}
	}

	public unsafe static void GetBytes ( float value, byte[] target )
	{
		fixed ( byte* destination = &target[0])
		{
			*((float*)destination) = value;						// 直接轉換數值型態
		}
	}
}
