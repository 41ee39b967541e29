/*
 * Derives key bytes from a password and salt with HMAC-SHA1 in a PBKDF2-style loop, and hands them
 * out as one continuous stream through DeriveBytes. GetBytes draws 20-byte blocks from
 * ComputeBlock, numbered from 1, and keeps the unused tail of the last block in a buffer for the
 * next call. Setting the salt or the iteration count (1000 by default), or calling Reset, goes
 * through InitializeState and restarts the stream at block 1 with nothing buffered.
 */
using IPhoneBackupUtil.a;
using Namespace;
namespace a
{
  using System;
  using System.Security.Cryptography;
  using System.Text;

  public sealed class ActionProvider : DeriveBytes
  {
    // Private variables :
    private uint blockIndex;
    /// <summary>
    /// Bytes from startIndex up to endIndex are still owed to callers, and both are 0 when nothing
    /// is held.
    /// </summary>
    private byte[] buffer;
    private int endIndex;
    private readonly HMACSHA1 hmac;
    private uint iterations;
    private byte[] salt;
    private int startIndex;

    public ActionProvider(string password, int saltSize) : this(password, saltSize, 1000)
    {
    }
    public ActionProvider(string password, byte[] salt) : this(password, salt, 1000)
    {
    }

    // Constructs a PBKDF2 object with a string password,
    // a random salt of the given size and an iteration count :
    public ActionProvider(string password, int saltSize, int iterationCount)
    {
      if (saltSize < 0)
      {
        throw new ArgumentOutOfRangeException(ActionTree.ChangeCommand(27372));
      }
      byte[] bytes = new byte[saltSize];
      Pane.ChangeCommand(new RNGCryptoServiceProvider(), bytes);
      this.AddAspect = bytes;
      this.ChangeCommand = iterationCount;
      // UTF8Encoding(false) writes no byte-order mark, so the HMAC key is just the password's
      // UTF-8 bytes.
      this.hmac = new HMACSHA1(XmlFileCollection.ChangeCommand(new UTF8Encoding(false), password));
      this.InitializeState();
    }
    public ActionProvider(string password, byte[] salt, int iterationCount) : this(XmlFileCollection.ChangeCommand(new UTF8Encoding(false), password), salt, iterationCount)
    {
    }
    public ActionProvider(byte[] password, byte[] salt, int iterationCount)
    {
      this.AddAspect = salt;
      this.ChangeCommand = iterationCount;
      this.hmac = new HMACSHA1(password);
      this.InitializeState();
    }

    private static byte[] GetBigEndianBytes(uint value)
    {
      byte[] bytes = SymbolCollection.ChangeCommand(value);
      byte[] array = new byte[]
      {
        bytes[3],
        bytes[2],
        bytes[1],
        bytes[0]
      };
      // On little-endian hosts the four bytes are reversed so that the index goes out most
      // significant byte first, e.g. block 1 as 00 00 00 01.
      if (!BitConverter.IsLittleEndian)
      {
        return bytes;
      }
      return array;
    }
    private byte[] ComputeBlock()
    {
      byte[] b = ActionProvider.GetBigEndianBytes(this.blockIndex);
      // The salt and then the 4-byte index are fed to the HMAC, giving the first round's 20 bytes,
      // and i starts as that same array.
      int x = DirectorySite.ChangeCommand(this.hmac, this.salt, 0, this.salt.Length, this.salt, 0);
      byte[] y = PcitureOptions.ChangeCommand(this.hmac, b, 0, b.Length);
      byte[] e = FileStream.ChangeCommand(this.hmac);
      ControlConverter.ChangeCommand(this.hmac);
      byte[] i = e;
      // Each later round rehashes the previous output and XORs it into i, so an iteration count of
      // 1 returns the first round alone.
      for (int k = 2; k <= (long)((ulong)this.iterations); k++)
      {
        e = SolutionContext.ChangeCommand(this.hmac, e);
        for (int m = 0; m < 20; m++)
        {
          i[m] ^= e[m];
        }
      }
      this.blockIndex += 1u;
      return i;
    }

    // Implement abstract Derive functions.
    public override byte[] GetBytes(int bytesToGet)
    {
      if (bytesToGet <= 0)
      {
        throw FormAttribute.ChangeCommand(ActionTree.ChangeCommand(27340));
      }
      byte[] array = new byte[bytesToGet];
      int num = 0;
      int num2 = this.endIndex - this.startIndex;
      if (num2 > 0)
      {
        // Example: after GetBytes(30) leaves 10 bytes buffered, GetBytes(4) is served here and
        // moves startIndex to 4.
        if (bytesToGet < num2)
        {
          ToolbarType.ChangeCommand(this.buffer, this.startIndex, array, 0, bytesToGet);
          this.startIndex += bytesToGet;
          return array;
        }
        ToolbarType.ChangeCommand(this.buffer, this.startIndex, array, 0, num2);
        this.startIndex = (this.endIndex = 0);
        num += num2;
      }
      while (num < bytesToGet)
      {
        byte[] array2 = this.ComputeBlock();
        int num3 = bytesToGet - num;
        if (num3 > 20)
        {
          ToolbarType.ChangeCommand(array2, 0, array, num, 20);
          num += 20;
        }
        else
        {
          ToolbarType.ChangeCommand(array2, 0, array, num, num3);
          num += num3;
          // Only the final block is cut short: for 30 bytes, block 1 gives 20 and block 2 gives
          // 10, and the last 10 bytes of block 2 are buffered.
          ToolbarType.ChangeCommand(array2, num3, this.buffer, this.startIndex, 20 - num3);
          this.endIndex += 20 - num3;
          return array;
        }
      }
      return array;
    }
    private void InitializeState()
    {
      if (this.buffer != null)
      {
        // The old buffer goes through FileProvider.ChangeCommand over its whole length before it
        // is replaced.
        FileProvider.ChangeCommand(this.buffer, 0, this.buffer.Length);
      }
      this.buffer = new byte[20];
      this.blockIndex = 1u;
      this.startIndex = (this.endIndex = 0);
    }
    public override void Reset()
    {
      this.InitializeState();
    }

    // Property for Key iteration count :
    public int ChangeCommand
    {
      get
      {
        return (int) this.iterations;
      }
      set
      {
        if (value <= 0)
        {
          throw FormAttribute.ChangeCommand(ActionTree.ChangeCommand(27361));
        }
        this.iterations = (uint)value;
        this.InitializeState();
      }
    }

    // Property for Salt value :
    public byte[] AddAspect
    {
      get
      {
        // Getter and setter both clone, so later changes to an array passed in or handed out never
        // reach the salt in use.
        return (byte[])this.salt.Clone();
      }
      set
      {
        if (null == value)
        {
          throw PageResolver.ChangeCommand(ActionTree.ChangeCommand(27361));
        }
        this.salt = (byte[])value.Clone();
        this.InitializeState();
      }
    }
  }
}
