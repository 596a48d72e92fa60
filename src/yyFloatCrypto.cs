using System;

public class yyFloatCrypto : yyTCrypto<float>
{
	/// <summary>
	/// Per-instance buffers so scrambling does not disturb the base class checksum buffer.
	/// </summary>
	private byte[]	buff0	= new byte[8];
	private byte[]	buff1	= new byte[8];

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
		yyFastBitConv.GetBytes ( n, buff0 );
		yyFastBitConv.GetBytes ( tick, buff1 );

		// Only the low 4 bytes hold the float, so only they are mixed with tick.
		for ( int i = 0; i < 4; ++i )
			buff0 [ i ] = (byte) ( buff0 [ i ] ^ 10 ^ buff1 [ i ] );	// For each-byte bit-map(Xor)

		return BitConverter.ToSingle ( buff0, 0 );
	}

	protected sealed override long Crypto_Set ( float n )
	{
		yyFastBitConv.GetBytes ( n, buff0 );
		yyFastBitConv.GetBytes ( tick, buff1 );

		for ( int i = 0; i < 4; ++i )
			buff0 [ i ] = (byte) ( buff0 [ i ] ^ 10 ^ buff1 [ i ] );	// For each-byte bit-map(Xor)

		// Sign-extends to long; Crypto_Get reads back only the low 4 bytes, so the high bits are
		// harmless.
		return BitConverter.ToInt32 ( buff0, 0 );
	}


}
