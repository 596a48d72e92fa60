using System;

/// <summary>
/// Base for scrambled holders; subclasses supply Crypto_Set and Crypto_Get, which must be exact
/// inverses.
/// </summary>
public class yyTCrypto<T>
{

	/// <summary>
	/// Shared by all instances for the process lifetime, so scrambled values differ between runs
	/// but not between objects.
	/// </summary>
	protected static long	tick		= DateTime.Now.Ticks;

	protected byte	CheckCode	= 0;								// 作為檢查數值是否有被更動過的 CheckCode
	protected long	InternalValue;									// 內部用的真正數值 用來做加密的。

	/// <summary>
	/// Shared scratch buffer, so one instance must not be used from two threads at once.
	/// </summary>
	protected byte[] bytes		= new byte[8];						// 快速數字轉 Byte 陣列用的。

	public T Value
	{
		get{
			// A mismatch means InternalValue changed without going through the setter; the reader
			// gets default(T) instead of an error.
			if ( GetChecksum ( InternalValue ) != CheckCode )			// 先計算這個 InternalValue 事實上校驗碼是多少，並且比對一下原始的 CheckCode。
				return default(T);										// 如果不同則直接回傳預設值。
			else
				return Crypto_Get ( InternalValue );					// 若相同則回傳解密過的數值。
		}
		set{
			InternalValue = Crypto_Set( value );						// 設定 InternalValue 為加密過的值。
			CheckCode = GetChecksum(InternalValue);						// 並且以 InternalValue 為基準計算出一個校驗碼。
		}
	}

	protected virtual T Crypto_Get(long n)		{ return default(T); }		// 讓型別實作者解密。
	protected virtual long Crypto_Set(T t)		{ return 0; }				// 讓型別實作者加密。



	private byte GetChecksum(long n)						// 以資料內容計算出校驗碼。
	{
		byte checksum	= 0;								// 計數用的
		yyFastBitConv.GetBytes ( n, bytes );				// 把 BitConvert 轉移至 yyFastBitConv 來使用，並把資料直接儲存到 byte 陣列內。

		for ( int i = 0, max = bytes.Length; max > i; ++i )	// 開始把陣列內的資料逐一相加。
			checksum += bytes [ i ];

		// Two's complement of the byte sum: byte sum plus checksum wraps to 0, e.g. sum 0x05 gives
		// 0xFB.
		return (byte)( (~(checksum&0xff) & 0xff ) + 1 );		// 反轉後強制轉換型態
	}// GetChecksum
}
