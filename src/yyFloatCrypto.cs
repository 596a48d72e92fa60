/*
 * Encodes a float by XORing each of its four bytes with 10 and with the matching byte of the
 * shared tick; decoding repeats the same XOR, which undoes itself.
 */
using System;

public class yyFloatCrypto : yyTCrypto<float>
{
	/// <summary>
	/// Scratch buffers reused by every get and set; they hold eight bytes so that a whole long
	/// fits.
	/// </summary>
	private byte[]	valueBytes	= new byte[8];
	private byte[]	tickBytes	= new byte[8];

	public yyFloatCrypto ()
	{
		Value = 0f;
	}

	public yyFloatCrypto(float n)
	{
		Value = n;
	}

	protected sealed override float Crypto_Get ( long n )
	{
		yyFastBitConv.GetBytes ( n, valueBytes );
		yyFastBitConv.GetBytes ( tick, tickBytes );

		for ( int i = 0; i < 4; ++i )
			valueBytes [ i ] = (byte) ( valueBytes [ i ] ^ 10 ^ tickBytes [ i ] );	// For each-byte bit-map(Xor)

		return BitConverter.ToSingle ( valueBytes, 0 );
	}

	protected sealed override long Crypto_Set ( float n )
	{
		yyFastBitConv.GetBytes ( n, valueBytes );
		yyFastBitConv.GetBytes ( tick, tickBytes );

		for ( int i = 0; i < 4; ++i )
			valueBytes [ i ] = (byte) ( valueBytes [ i ] ^ 10 ^ tickBytes [ i ] );	// For each-byte bit-map(Xor)

		// The int widens to long, and Crypto_Get XORs back only bytes 0 to 3 of it.
		return BitConverter.ToInt32 ( valueBytes, 0 );
	}


}
