namespace App.Data {
	using System;
	using System.IO;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	
	/// <summary>
	/// Decodes an embedded stream laid out as a header, an options byte, and then optionally a DES
	/// IV and key followed by data that may be DES-encrypted and/or Deflate-compressed.
	/// </summary>
	internal class EmbeddedStreamReader {

		static readonly object syncRoot = new object();

		static readonly int decryptCapacityLimit = int.MaxValue;
		static readonly int decompressCapacityLimit = int.MinValue;

		static MemoryStream decryptBuffer = new MemoryStream(0);
		static MemoryStream decompressBuffer = new MemoryStream(0);

		// get byte array containing public key token for an assembly
		// if the assembly is signed
		static byte[] GetPublicKeyToken(System.Reflection.Assembly a) {
			// Any parse failure, such as a name cut short or non-hex digits, returns null rather
			// than throwing.
			try {
				string fullName = a.FullName;
				int casePlace = fullName.IndexOf("PublicKeyToken=");
				if (casePlace < 0) casePlace = fullName.IndexOf("publickeytoken=");
				if (casePlace < 0) return null;

				casePlace += 15; // length of PublicKeyToken=
				char probe = fullName[casePlace];
				if (probe == 'n' || probe == 'N') {
					// "null"
					return null;
				}

				// 16 chars of hex go here
				string hexKeyToken = fullName.Substring(casePlace, 16);

				// parse it to a 64-bit integer
				long keyLong = long.Parse(hexKeyToken, System.Globalization.NumberStyles.HexNumber);

				// turn it into an 8-byte array
				byte[] bytes = BitConverter.GetBytes(keyLong);

				// 64-bit longs are little-endian
				// reverse for big-endian to suit application
				// as this is what is expected.
				Array.Reverse(bytes);

				// After the reverse, a token written as "0123456789abcdef" becomes the bytes 01 23
				// 45 67 89 AB CD EF.
				return bytes;
			}
			catch
			{
				// if an exception has occurred, return null byte array
			}

			// default response
			return null;
		}

		/// <summary>
		/// Both buffers are static and reused on every call, so all decoding runs under this one
		/// lock. Callers each get their own array from ToArray.
		/// </summary>
		static internal byte[] ReadSynchronized(System.IO.Stream st) {
			byte[] rb;
			object lockObject;
			System.Threading.Monitor.Enter(lockObject = syncRoot);
			try { 
				rb = ReadDecodedBytes(97, st);
			} finally {
				System.Threading.Monitor.Exit(lockObject);
			}

			return rb;
		}

		// Extract the contents from a stream
		static internal byte[] ReadWithFallback(long dummy, System.IO.Stream st) {
			try {
				return EmbeddedStreamReader.ReadSynchronized(st);
			} catch {
				// The failed read may have consumed part of the stream, so the retry starts over,
				// under the same lock as the shared buffers.
				st.Position = 0;
				// A second failure is not caught and reaches the caller. Resetting Position needs
				// a seekable stream.
				return ReadSynchronized(st);
			}
		}

		// Extract the contents from a stream
		static internal byte[] ReadDecodedBytes(long dummy, object o) {
			Stream zi = o as System.IO.Stream;

			Stream st = zi;
			MemoryStream bst = null;

			// Skip past the header
			for (int i = 1; i < 4; i++) {
				// Runs three times (i = 1..3), so the options byte is the fourth byte of the
				// stream.
				zi.ReadByte();
			}

			// Get Options bits
			ushort opts = (ushort)zi.ReadByte();
			// The options byte is stored inverted. A stored 0xF5 becomes 0x0A, which sets both bit
			// 2 (DES) and bit 8 (Deflate). At end of stream ReadByte gives -1, which inverts to no
			// flags.
			opts = (ushort)~opts;


			// Check for encryption.
			// If encrypted, decrypt the data with DES.
			if ((opts & 2) != 0) {
				// This was an encrypted stream. Decrypt.
				System.Security.Cryptography.DESCryptoServiceProvider _dEsCryptoServiceProvider =
					new System.Security.Cryptography.DESCryptoServiceProvider();

				// First 8 bytes are the IV initialization vector
				byte[] initializationVector = new byte[8];
				zi.Read(initializationVector, 0, 8);

				_dEsCryptoServiceProvider.IV = initializationVector;

				// Next 8 bytes are the key
				byte[] cryptographicChallenge = new byte[8];
				zi.Read(cryptographicChallenge, 0, 8);

				// An all-zero key means the public key token
				// of the executing assembly is used instead
				bool allZeroes = true;
				foreach (byte c in cryptographicChallenge) {
					if (c != 0) { allZeroes = false; break; }
				}
				if (allZeroes) {
					cryptographicChallenge = GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());
				}

				_dEsCryptoServiceProvider.Key = cryptographicChallenge;

				if (decryptBuffer == null) {

					// Create a buffer to hold the decrypted data
					if (decryptCapacityLimit == int.MaxValue) {
						decryptBuffer.Capacity = (int)zi.Length;
					}
					else {
						decryptBuffer.Capacity = decryptCapacityLimit;
					}
				}
				decryptBuffer.SetLength(0);

				// Create decryption object from the key and iv
				System.Security.Cryptography.ICryptoTransform decryptor = _dEsCryptoServiceProvider.CreateDecryptor();

				// Decrypt all full blocks, then the final block

				// The size of each block is (input block size)
				int inblockSize = decryptor.InputBlockSize;
				int outblockSize = decryptor.OutputBlockSize;

				byte[] outblock = new byte[outblockSize];

				byte[] inblock = new byte[inblockSize];
				// Starts after the header, IV and key, which is 4 + 8 + 8 = 20 bytes.
				int usecount = (int)zi.Position;

				int count = 0;
				// Decrypt data one block at a time
				while (usecount + inblockSize < zi.Length) {
					// The strict less-than leaves the last block, even a full one, for
					// TransformFinalBlock, which strips the padding. With a length of 60, the
					// blocks at 20 to 51 go through this loop and the 8 bytes at 52 go to the
					// final transform.
					zi.Read(inblock, 0, inblockSize);
					count =
					decryptor.TransformBlock(
						inblock,
						0,
						inblockSize,
						outblock,
						0);
					decryptBuffer.Write(outblock, 0, count);
					usecount += inblockSize;
				}

				zi.Read(inblock, 0, (int)(zi.Length - usecount));
				byte[] endoutblock =
					decryptor.TransformFinalBlock(
					inblock,
					0,
					(int)(zi.Length - usecount));

				// Write out final decrypted data
				decryptBuffer.Write(endoutblock, 0, endoutblock.Length);

				st = decryptBuffer;
				// Rewinds so the Deflate step reads the plaintext from its start.
				st.Position = 0;

				bst = decryptBuffer;
			}
			// End of DES decrypt part

			if ((opts & 8) != 0) {
				// This is a de-compress

				if (decompressBuffer == null) {
					// Create a new stream to hold the decompressed data

					if (decompressCapacityLimit == int.MinValue) {
						decompressBuffer.Capacity = (int)st.Length * 2;
					}
					else {
						decompressBuffer.Capacity = decompressCapacityLimit;
					}
				}
				decompressBuffer.SetLength(0);

				// Reads the decrypted buffer when bit 2 was set, otherwise the source stream right
				// after the options byte.
				System.IO.Compression.DeflateStream ds = new System.IO.Compression.DeflateStream(st, System.IO.Compression.CompressionMode.Decompress);

				// copy in bulk
				int c_size = 1000;
				byte[] cbytes = new byte[c_size];
				int dbyt;
				do {
					dbyt = ds.Read(cbytes, 0, c_size);
					if (dbyt > 0) {
						decompressBuffer.Write(cbytes, 0, dbyt);
					}
				} while (dbyt > 0);

				bst = decompressBuffer;
			}

			if (bst != null) {
				// bst is whichever buffer was filled last, so with both flags set the decompressed
				// output is returned.
				return bst.ToArray();
			}

			// With neither flag set, the rest of the stream is returned as stored.
			byte[] bytes = new byte[zi.Length - zi.Position];
			zi.Read(bytes, 0, bytes.Length);

			return bytes;
		}
	}
}
