/// <summary>
/// XORs a long with a fixed constant and the shared tick; repeating the same XOR decodes it.
/// </summary>
public class yyLongCrypto : yyTCrypto<long>
{
	public yyLongCrypto () { Value = 0; }

	protected sealed override long Crypto_Get ( long n )	{ return ( n ^ 0x12345678L ^ tick ); }

	protected sealed override long Crypto_Set ( long t )	{ return ( t ^ 0x12345678L ^ tick ); }


}
