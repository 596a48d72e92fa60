/// <summary>
/// Stores a bool as 0 or 1 XORed with 10 and the shared tick; it decodes as true only when the
/// result is exactly 1.
/// </summary>
public class yyBoolCrypto : yyTCrypto<bool>
{

	public yyBoolCrypto ()
	{
		Value = false;
	}

	public yyBoolCrypto ( bool b )
	{
		Value = b;
	}

	protected sealed override bool Crypto_Get ( long n )
	{
		return ( ( n ^ 10 ^ tick ) == 1 );
	}

	protected sealed override long Crypto_Set ( bool n )
	{
		return ( ( n == false ) ? 0 : 1 ) ^ 10 ^ tick;
	}


}
