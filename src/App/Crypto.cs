/*
 * Output is the 16-byte IV followed by the ciphertext: 10 plaintext bytes pad to one 16-byte
 * block, giving 32 bytes in all. Decrypt reads the IV back from the first 16 bytes and decrypts
 * the rest with the same hashed key, so both sides must use the same key string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App
{
	/// <summary>
	/// セーブデータの暗号化 (AES-256-CBC)。鍵は鍵文字列の SHA-256、IV は毎回ランダムに作って先頭に付ける。
	/// 鍵を指定しない場合はセーブデータ用の鍵 (VarietyParam.SaveDataCryptoKey) を使う。
	/// </summary>
	public static class Crypto
	{
		private const int IVSize = 16;

		public static byte[] Encrypto( byte[] bytes )
		{
			return Encrypto( bytes, VarietyParam.instance.SaveDataCryptoKey );
		}

		public static byte[] Decrypt( byte[] bytes )
		{
			return Decrypt( bytes, VarietyParam.instance.SaveDataCryptoKey );
		}

		public static byte[] Encrypto( byte[] bytes, string key )
		{
			using ( var aes = CreateAes( key ) )
			{
				aes.GenerateIV();
				using ( var ms = new MemoryStream() )
				{
					ms.Write( aes.IV, 0, IVSize );
					using ( var cs = new CryptoStream( ms, aes.CreateEncryptor(), CryptoStreamMode.Write ) )
					{
						cs.Write( bytes, 0, bytes.Length );
					}
					// ToArray is read only after the CryptoStream is disposed, because disposing
					// writes the final padded block.
					return ms.ToArray();
				}
			}
		}

		public static byte[] Decrypt( byte[] bytes, string key )
		{
			if ( bytes.Length < IVSize )
			{
				// Anything shorter than 16 bytes cannot even hold the IV.
				throw new CryptographicException( "Encrypted data is too short." );
			}
			using ( var aes = CreateAes( key ) )
			{
				var iv = new byte[IVSize];
				Buffer.BlockCopy( bytes, 0, iv, 0, IVSize );
				aes.IV = iv;
				using ( var ms = new MemoryStream() )
				{
					using ( var cs = new CryptoStream( ms, aes.CreateDecryptor(), CryptoStreamMode.Write ) )
					{
						cs.Write( bytes, IVSize, bytes.Length - IVSize );
					}
					return ms.ToArray();
				}
			}
		}

		private static Aes CreateAes( string key )
		{
			var aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using ( var sha = SHA256.Create() )
			{
				// SHA-256 always yields 32 bytes, so a key string of any length, null counted as
				// empty, gives an AES-256 key.
				aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? string.Empty ) );
			}
			return aes;
		}
	}
}
