/// <summary>
/// Encodes an int by XORing it with 10 and the tick's low 32 bits; decoding XORs again and keeps
/// the low 32 bits.
/// </summary>
public class yyIntCrypto : yyTCrypto<int>
{

	public yyIntCrypto()
	{
		Value = 0;
	}

	public yyIntCrypto(int n)
	{
		Value = n;
	}

	protected sealed override int Crypto_Get ( long n )
	{
		return (int)( ( n ^ 10 ^ tick ) & 0xffffffff );
	}

	protected sealed override long Crypto_Set ( int t )
	{
		return t ^ 10 ^ (int)( tick & 0xffffffff );
	}


}
