/*
 * Turns a private key, given as hex or as Base58 text with a 0x80 prefix byte, into a Bitcoin
 * address, and fetches an address's balance and transaction history from blockchain.info. Address
 * derivation runs: decode the key, multiply it onto the secp256k1 curve, hash the public key with
 * SHA-256 then RIPEMD-160, prepend version byte 0, append a four-byte double SHA-256 checksum, and
 * Base58 encode. Base58 encoding and decoding share the radix and alphabet fields. The lookup
 * downloads JSON into the private nested classes, sorts each transaction into sent or received,
 * converts satoshi amounts to bitcoin and then makes a second request for the USD price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;
using Newtonsoft.Json;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Managers
{
	/// <summary>
	/// Collection of utilities function to create wallet for Cryptocurrency
	/// </summary>
	public static class CryptocurrencyManager
	{
		private static readonly BigInteger Base58Radix = BigInteger.ValueOf(58);
		/// <summary>
		/// A character's index here is its digit value, so '1' is digit zero and also stands for
		/// each leading zero byte.
		/// </summary>
		private const string Base58Alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

		/// <returns>Hash of public key from provided private </returns>
		public static string BitcoinAddressFromPrivateKey(string privateKey)
		{
			byte[] prefixCheckSum = null;
			byte[] keyData;

			// Keys that decode as 33 or 34 bytes with a 0x80 first byte take this branch; anything
			// else is parsed as hex.
			if (CryptocurrencyManager.IsWIFKey(privateKey))
			{
				keyData = DecodeBase58(privateKey);
				if (keyData.Length == 33)
				{
					// Drops the 0x80 prefix, leaving the 32 key bytes, which give a 65-byte
					// uncompressed public key.
					keyData = new List<byte>(keyData).GetRange(1, keyData.Length - 1).ToArray();
					keyData = GetBitcoinUncompressedPublicKey(keyData);
				}
				else if (keyData.Length == 34)
				{
					// GetRange(1, 32) drops both the prefix and the trailing flag byte, and the
					// flag selects the 33-byte compressed form.
					keyData = new List<byte>(keyData).GetRange(1, keyData.Length - 2).ToArray();
					keyData = GetBitcoinCompressedPublicKey(keyData);
				}
				else
				{
					throw new FormatException("Invalid private key.");
				}
			}
			else
			{
				// A hex key must have an even length; it always yields the compressed public key.
				keyData = CryptocurrencyManager.StringToByteArray(privateKey);
				keyData = GetBitcoinCompressedPublicKey(keyData);
			}

			byte[] hashKey = ComputeSHA256Hash(keyData);
			hashKey = ComputeRIPEMD160(hashKey);
			// 20-byte hash plus version byte 0 gives 21 bytes.
			hashKey = ArrayUtils.AddAtBeginingToArray(hashKey, (byte)0);

			prefixCheckSum = new byte[4];
			// The checksum is the first four bytes of SHA-256 applied twice to those 21 bytes,
			// making 25 bytes in all.
			Array.Copy(ComputeSHA256Hash(ComputeSHA256Hash(hashKey)), prefixCheckSum, 4);
			hashKey = ArrayUtils.AddRangeToArray(hashKey, prefixCheckSum);

			// The leading zero version byte becomes a leading '1' in the address.
			return EncodeBase58(hashKey);
		}

		/// <summary>
		/// Determines whether the private key is wallet import format (WIF).
		/// </summary>
		/// <returns><c>true</c> if key is WIF; otherwise, <c>false</c>.</returns>
		/// <param name="key">Key that need to be verified</param>
		public static bool IsWIFKey(string key)
		{
			bool result = false;

			// Wallet import format.
			try
			{
				// Invalid characters or an empty string make decoding throw, and the catch below
				// turns that into false.
				byte[] keyData = DecodeBase58(key);

				// 34 bytes for Prefix + DataAndChecksum -- 01 at the end is the compress flag it means the public key is //compressed
				if ((keyData[0] == (byte)0x80) && (keyData.Length == 34 || keyData.Length == 33))
				{
					result = true;
				}
			}
			catch { result = false; }

			return result;
		}


		/// <summary>
		/// Encode base58 format. 
		/// </summary>
		/// <returns>The encoded data.</returns>
		/// <param name="data">Data.</param>
		public static string EncodeBase58(byte[] data)
		{
			// Sign 1 reads the bytes as an unsigned big-endian number.
			BigInteger intData = new BigInteger(1, data);
			StringBuilder encoded = new StringBuilder();

			// Repeated division by 58 yields digits from least to most significant, so each one is
			// inserted at the front.
			while (intData.CompareTo(Base58Radix) >= 0)
			{
				BigInteger remainder = intData.Mod(Base58Radix);

				encoded.Insert(0, "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz"[remainder.IntValue]);

				// Subtracting the remainder first makes the division exact; it equals integer
				// division.
				intData = intData.Subtract(remainder).Divide(Base58Radix);
			}
			// The last quotient is the most significant digit; for empty or all-zero input it is
			// 0, written as '1'.
			encoded.Insert(0, "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz"[intData.IntValue]);

			// Leading zero bytes vanish in the integer, so each is restored as one '1'. Example:
			// {0x00, 0x3A} is 58, giving "21", then "121".
			for (int i = 0; i < data.Length && data[i] == 0; i++)
				encoded.Insert(0, "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz"[0]);

			return encoded.ToString();
		}

		/// <summary>
		/// Decode base58 format.
		/// </summary>
		/// <returns>The base58.</returns>
		/// <param name="data">Data.</param>
		public static byte[] DecodeBase58(string data)
		{
			BigInteger value = BigInteger.ValueOf(0);

			// Walks from the rightmost character, weighting each digit by 58 to the power of its
			// distance from the end; "21" is 1*58 + 0 = 58.
			for (int i = data.Length - 1; i >= 0; i--)
			{
				int index = Base58Alphabet.IndexOf(data[i]);

				if (index == -1)
					throw new FormatException("Invalid character '" + data[i] + "' at position " + i);

				value = value.Add(BigInteger.ValueOf(index).Multiply(Base58Radix.Pow(data.Length - 1 - i)));
			}

			// ToByteArray is two's complement and may prepend a 0x00 byte when the top bit is set.
			byte[] bytes = value.ToByteArray();

			// That sign byte is removed so the result matches the encoded bytes.
			bool stripSignByte = bytes.Length > 1 && bytes[0] == 0 && bytes[1] >= 0x80;
			int leadingZeros = 0;
			for (int i = 0; data[i] == '1'; i++)
				leadingZeros++;


			// Leading '1' characters become zero bytes at the front; "121" decodes to {0x00,
			// 0x3A}.
			byte[] tmp = new byte[bytes.Length - (stripSignByte ? 1 : 0) + leadingZeros];

			Array.Copy(bytes, stripSignByte ? 1 : 0, tmp, leadingZeros, tmp.Length - leadingZeros);

			return tmp;
		}

		/// <summary>
		/// Computes the sh a256 hash.
		/// </summary>
		/// <returns>The sha256 hash.</returns>
		/// <param name="rawData">Raw data.</param>
		public static byte[] ComputeSHA256Hash(byte[] rawData)
		{
			// A fresh SHA-256 instance is created and disposed on each call.
			using (SHA256 sha256 = SHA256.Create())
			{
				return sha256.ComputeHash(rawData);
			}
		}

		/// <summary>
		/// Computes the RI p emd160 hash.
		/// </summary>
		/// <returns>The RIP emd 160 hash.</returns>
		/// <param name="rawData">Raw data.</param>
		public static byte[] ComputeRIPEMD160(byte[] rawData)
		{
			// BouncyCastle's RIPEMD-160 gives a 20-byte digest.
			var digest = new Org.BouncyCastle.Crypto.Digests.RipeMD160Digest();
			digest.BlockUpdate(rawData, 0, rawData.Length);
			var hash = new byte[digest.GetDigestSize()];
			digest.DoFinal(hash, 0);
			return hash;
		}

		/// <returns>Converted string into byte array.</returns>
		/// <param name="hex">Hexadecimal string that need to be converted.</param>
		public static byte[] StringToByteArray(String hex)
		{
			int NumberChars = hex.Length;
			if (NumberChars % 2 != 0)
			{
				throw new Exception("Number of hex characters is not even.");
			}
			byte[] hexBytes = new byte[NumberChars / 2];
			for (int i = 0; i < hexBytes.Length; i++)
			{
				// Each two-character pair is one byte; non-hex characters make byte.Parse throw.
				hexBytes[i] = byte.Parse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
			}
			return hexBytes;
		}

		/// <summary>
		/// Compute Bitcoin compressed public key.
		/// </summary>
		/// <returns>The bitcoin compressed public key.</returns>
		/// <param name="privateKey">Private key.</param>
		public static byte[] GetBitcoinCompressedPublicKey(byte[] privateKey)
		{
			X9ECParameters ecParams = SecNamedCurves.GetByName("secp256k1");
			// Sign 1 makes the key bytes an unsigned integer k; the public point is G multiplied
			// by k.
			BigInteger bigPrivateKey = new BigInteger(1, privateKey);
			// Normalize brings the point to affine coordinates so X and Y can be read directly.
			Org.BouncyCastle.Math.EC.ECPoint publicParams = ecParams.G.Multiply(bigPrivateKey).Normalize();
			byte[] publicKey = publicParams.AffineXCoord.GetEncoded();
			// Compressed form keeps only X: prefix 0x02 when Y is even, 0x03 when odd, 33 bytes in
			// all.
			byte prefix = (byte)(publicParams.AffineYCoord.TestBitZero() ? 0x03 : 0x02);
			return ArrayUtils.AddAtBeginingToArray(publicKey, prefix);
		}

		/// <returns>The bitcoin uncompressed public key.</returns>
		/// <param name="privateKey">Private key.</param>
		public static byte[] GetBitcoinUncompressedPublicKey(byte[] privateKey)
		{
			X9ECParameters ecParams = SecNamedCurves.GetByName("secp256k1");
			BigInteger bigPrivateKey = new BigInteger(1, privateKey);
			Org.BouncyCastle.Math.EC.ECPoint publicParams = ecParams.G.Multiply(bigPrivateKey).Normalize();
			// GetEncoded with no argument gives BouncyCastle's default encoding of the point.
			return publicParams.GetEncoded();
		}

		public static BlockchainLookupResult GetAddressDetails(string address, BlockchainSource source)
		{
			return GetBlockchainComData(address);
		}

		public static BlockchainLookupResult GetBlockchainComData(string address)
		{
			// The multiaddr endpoint returns the balance and transaction list of the address given
			// in active.
			var url = $"https://blockchain.info/multiaddr?active={address}";

			using (WebClient client = new WebClient())
			{
				var json = client.DownloadString(url);

				if (json == null)
				{
					return null;
				}

				var data = JsonConvert.DeserializeObject<BlockchainComResultJson>(json);

				var lookUpResult = new BlockchainLookupResult();
				var transactions = new List<BlockchainLookupResult.TransactionResult>();
				var sentTransactions = data.txs;

				// Each transaction is recorded at most once, as sent if the address funds an
				// input, otherwise as received if an output pays it.
				foreach (var sentTransaction in sentTransactions)
				{
					// Are we receiving or sending?
					var addressInOutput = sentTransaction.inputs.FirstOrDefault(inp => inp.prev_out.addr == address);
					// The address spent one of its earlier outputs in this transaction, so the
					// entry is outgoing.
					if (addressInOutput != null)
					{
						// Sending some. Let's find the lucky beneficiary:
						var recipient = sentTransaction.@out.FirstOrDefault(txout => addressInOutput.prev_out.spending_outpoints.Any(outpoint => outpoint.tx_index == txout.tx_index));
						transactions.Add(new BlockchainLookupResult.TransactionResult
						{
							Hash = sentTransaction.hash,
							Address = recipient.addr,
							Date = DateUtils.FromUnixTimestamp(sentTransaction.time),
							Amount = addressInOutput.prev_out.value / 100000000 * -1
						});
						// Skips the received check so a send is not also listed as a receipt.
						continue;
					}

					// Expecting some money! Find it!
					var receivedTransaction = sentTransaction.@out.FirstOrDefault(txout => txout.addr == address);
					// Transactions that neither spend from nor pay the address are left out.
					if (receivedTransaction == null)
					{
						continue;
					}

					// The sender is the input whose spending outpoints include the received
					// output's tx_index.
					var sender = sentTransaction.inputs.FirstOrDefault(txinput => txinput.prev_out.spending_outpoints.Any(outpoint => outpoint.tx_index == receivedTransaction.tx_index));

					transactions.Add(new BlockchainLookupResult.TransactionResult
					{
						Hash = sentTransaction.hash,
						Address = sender.prev_out.addr,
						Date = DateUtils.FromUnixTimestamp(sentTransaction.time),
						Amount = receivedTransaction.value / 100000000
					});
				}
				
				// final_balance is also in satoshi; dividing by 100000000 gives bitcoin.
				lookUpResult.Balance = data.final_balance / 100000000;
				lookUpResult.Transactions = transactions;
				// Each lookup also makes a second HTTP request for the USD price.
				lookUpResult.USDMultiplier = GetUSDMultiplier();

				return lookUpResult;
			}
		}

		public static double GetUSDMultiplier()
		{
			var url = "https://blockchain.info/q/24hrprice";

			using (var client = new WebClient())
			{
				var json = client.DownloadString(url);

				if (json != null)
				{
					// The body is read as a JSON array, and the first element's USD value is
					// returned; an empty array falls through to 0.
					var data = JsonConvert.DeserializeObject<BlockchainComUSDMultiplier[]>(json);

					if (data != null && data.Length > 0)
					{
						return data[0].USD;
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Json.NET fills these classes by matching property names to blockchain.info's field
		/// names.
		/// </summary>
		private class BlockchainComResultJson
		{
			public int n_tx { get; set; }

			public double total_received { get; set; }

			public double total_sent { get; set; }

			public double final_balance { get; set; }

			public BlockchainComTransactionJson[] txs { get; set; }

			public BlockchainComResultJson()
			{
			}
		}

		private class BlockchainComTransactionJson
		{
			public string hash { get; set; }

			public TransactionInputJson[] inputs { get; set; }

			[JsonProperty(PropertyName = "out")]
			public TransactionOutputJson[] @out { get; set; }

			[JsonProperty(PropertyName = "time")]
			public long time { get; set; }

			public BlockchainComTransactionJson()
			{
			}
		}

		/// <summary>
		/// Serves both as a transaction output and as the prev_out of an input, which lets sends
		/// and receipts be matched through tx_index.
		/// </summary>
		private class TransactionOutputJson
		{
			public bool spent { get; set; }

			public long tx_index { get; set; }

			public TransactionOutJson[] spending_outpoints { get; set; }

			[JsonProperty(PropertyName = "addr")]
			public string addr { get; set; }

			/// <summary>
			/// Amount in satoshi.
			/// </summary>
			public double value { get; set; }
		}

		private class TransactionOutJson
		{
			public long tx_index { get; set; }
		}

		private class TransactionInputJson
		{
			public TransactionOutputJson prev_out { get; set; }
		}

		private class BlockchainComUSDMultiplier
		{
			public double USD { get; set; }
		}
	}
}
