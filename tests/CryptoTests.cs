/*
 * Checks that the scrambled holders return exactly what was set while keeping a different number
 * in their private long field, and that they fall back to default when that field is changed
 * directly. It also checks yyFastBitConv against BitConverter.
 */
using System;
using System.Reflection;
using Xunit;

public class CryptoTests
{
	static FieldInfo InternalValue<T>()
	{
		return typeof(yyTCrypto<T>).GetField("InternalValue", BindingFlags.Instance | BindingFlags.NonPublic);
	}

	static long Stored<T>(yyTCrypto<T> holder)
	{
		// The cast unboxes, so it works only while the field is declared as long.
		return (long)InternalValue<T>().GetValue(holder);
	}

	[Fact]
	public void HoldersReadBackWhatWasSetAndStoreItScrambled()
	{
		yyIntCrypto number = new yyIntCrypto(int.MinValue);
		Assert.Equal(int.MinValue, number.Value);
		Assert.NotEqual(int.MinValue, Stored(number));
		number.Value = int.MaxValue;
		Assert.Equal(int.MaxValue, number.Value);

		yyLongCrypto big = new yyLongCrypto();
		big.Value = long.MinValue;
		Assert.Equal(long.MinValue, big.Value);
		Assert.NotEqual(long.MinValue, Stored(big));
		big.Value = long.MaxValue;
		Assert.Equal(long.MaxValue, big.Value);

		yyBoolCrypto flag = new yyBoolCrypto(true);
		Assert.True(flag.Value);
		Assert.NotEqual(1L, Stored(flag));
		flag.Value = false;
		Assert.False(flag.Value);

		yyFloatCrypto speed = new yyFloatCrypto(-12.5f);
		Assert.Equal(-12.5f, speed.Value);
		Assert.NotEqual(BitConverter.SingleToInt32Bits(-12.5f), Stored(speed));
		speed.Value = float.MaxValue;
		Assert.Equal(float.MaxValue, speed.Value);
	}

	[Fact]
	public void ValueChangedBehindTheSetterReadsDefaultUntilSetAgain()
	{
		yyIntCrypto number = new yyIntCrypto(1500);
		// Flipping the lowest stored bit acts as a write that bypasses the setter, and the getter
		// then yields 0 instead of a wrong number.
		InternalValue<int>().SetValue(number, Stored(number) ^ 1);
		Assert.Equal(0, number.Value);
		number.Value = 1500;
		Assert.Equal(1500, number.Value);
	}

	[Fact]
	public void FastBitConvWritesTheBytesOfBitConverter()
	{
		byte[] target = new byte[8];
		yyFastBitConv.GetBytes(0x0102030405060708L, target);
		Assert.Equal(BitConverter.GetBytes(0x0102030405060708L), target);
		yyFastBitConv.GetBytes(-12.5f, target);
		// A float fills only four bytes, so only the first four bytes of the buffer are compared.
		Assert.Equal(BitConverter.GetBytes(-12.5f), target[..4]);
	}
}
