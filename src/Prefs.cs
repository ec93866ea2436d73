/*
 * Stores game values in PlayerPrefs under hashed keys with encrypted, checksummed values, and
 * reads them back with a fallback whenever anything is missing or does not check out. The static
 * constructor derives a key salt, a cipher key and an IV once. SetSecurityValue hashes the name
 * with that salt, appends the MD5 hex of the text to the text, encrypts the result with Rijndael
 * in CBC mode and stores it as Base64. GetSecurityValue reverses these steps and yields an empty
 * string on any failure, which the typed getters turn into the caller's default. The gold helpers
 * read a long, adjust it and write it back.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

public class Prefs
{
  /// <summary>
  /// These names pass through MakeHash with the salt before reaching PlayerPrefs, so changing any
  /// text here points the getters at a different stored entry and earlier saved data is no longer
  /// found.
  /// </summary>
  public static string COUPON_USER_ID = "coupon_user_id";
  public static string COUPON_SUCCESS = "coupon_success";
  public static string TWITTER_SHARE = "twitter_share";
  public static string RAST_TIME = "rast_time";
  public static string TUTORIAL = "tutorial";
  public static string BGM_VOLUM = "bgm_volum";
  public static string EFFECT_VOLUM = "effect_volum";
  public static string DEVICE_ID = "device_id";
  public static string FACE_BOOK_ID = "faceBook_id";
  public static string USER_LEVEL = "user_level";
  public static string REVIEW_POPUP = "review_popup";
  public static string BLUFF = "_bluff";
  public static string GOLD = "_gold";
  public static string JEWEL = "_Jewel"; //prefs 호환성 위해 대문자로
  public static string LEVEL_UP_ACCRUE_GOLD = "LevelUp_AccrueGold_Save";
  public static string CLASSE_LEVEL = "classe_level";
  public static string REINFORCE_LEVEL = "reinforce_level";
  public static string PROPERTY_LEVEL = "property_level";
  public static string PROPERTY_BUY_COMP = "property_buy_comp";
  public static string STUDY_POINT_NUMBER = "studyPoint_number";
  public static string STUDY_ABILITY_LEVEL = "study_ability_level";
  public static string STUDY_PACKAGE_BUY = "study_package_buy";
  public static string EQUIPMENT_BUY = "equipment_buy";
  public static string HELPER_BUY = "helper_buy";
  public static string EQUIPMENT_WEAR = "equipment_wear";
  public static string BUFF_ITEM_JEWEL_BUY_TIME = "buff_item_time_jewel";
  public static string BUFF_ITEM_VIDEO_TIME = "buff_item_time_vidoe";
  public static string BUFF_ITEM_VIDEO_COOL_TIME = "buff_item_time_cool";
  public static string EVENT_STORY = "event_story";
  public static string ACCRUE_ACHIEVEMENT = "accrue_achievement";
  public static string ACCRUE_COMP = "accrue_comp";
  public static string ACCRUE_NUMBER = "accrue_number";
  public static string DAY_ACHI_POPUP = "day_achi_popup";
  public static string DAY_ACHI_COMP = "day_achi_comp";
  public static string DAY_PICK_UP = "day_pick_up";
  public static string DAY_GOLD = "day_gold";
  public static string DAY_FEVER = "day_fever";
  public static string DAY_TREASURE_BOX = "day_treasure_box";
  public static string DAY_ALL_CLEAR = "day_all_clear";
  public static string DAY_DATE = "day_date";
  public static string BOUNS_ACHIEVEMENT_FREE = "bouns_free";
  public static string BOUNS_ACHIEVEMENT_VIDEO = "bouns_video";
  public static string BOUNS_FREE_CLEAR = "bouns_free_clear";
  public static string BOUNS_VIDEO_CLEAR = "bouns_video_clear";
  public static string ERROR_JEWEL = "error_jewel";
  public static string STUDY_POINT_SUM = "study_point_sum";

  /// <summary>
  /// Set in the static constructor to the Base64 text of 16 derived bytes, and appended to every
  /// key name before hashing.
  /// </summary>
  static string _saltForKey;
  /// <summary>
  /// 32 bytes (keySize / 8), used as the Rijndael key by both Encrypt and Decrypt.
  /// </summary>
  static byte[] _keys;
  /// <summary>
  /// 16 bytes (blockSize / 8), the one IV used for every value.
  /// </summary>
  static byte[] _iv;
  static int keySize = 256;
  static int blockSize = 128;
  /// <summary>
  /// Length of an MD5 digest written as lowercase hex: 16 bytes at two characters each.
  /// </summary>
  static int _hashLen = 32;

  static Prefs()
  {
      byte[] salt = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

      string part_a = "YOUR_PREFS_PASSWORD_A";
      string part_b = "YOUR_PREFS_PASSWORD_B";

      // Each password is run through PBKDF2 with 1000 iterations; the first one feeds only the key
      // salt.
      Rfc2898DeriveBytes saltBytes = new Rfc2898DeriveBytes(part_a, salt, 1000);
      _saltForKey = Convert.ToBase64String(saltBytes.GetBytes(blockSize / 8));

      Rfc2898DeriveBytes salt2Bytes = new Rfc2898DeriveBytes(part_b, salt, 1000);
      // Key and IV come from one derivation stream, so the IV is the 16 bytes that follow the 32
      // key bytes; swapping these two calls would change which bytes each one gets.
      _keys = salt2Bytes.GetBytes(keySize / 8);
      _iv = salt2Bytes.GetBytes(blockSize / 8);
  }

  /// <summary>
  /// Returns the 16-byte MD5 digest of the UTF-8 text as 32 lowercase hex characters, two per byte
  /// through the x2 format.
  /// </summary>
  static public string MakeHash(string original)
  {
    using (MD5CryptoServiceProvider md5Hash = new MD5CryptoServiceProvider())
    {
      byte[] hashedBytes = md5Hash.ComputeHash(UTF8Encoding.UTF8.GetBytes(original));

      string hash = string.Empty;

      for (int i = 0; i < hashedBytes.Length; i++)
      {
        hash += hashedBytes[i].ToString("x2");
      }

      return hash;
    }
  }

  public static byte[] Encrypt(byte[] bytesToBeEncrypted)
  {
      using (RijndaelManaged rijndael = new RijndaelManaged())
      {
          rijndael.KeySize = keySize;
          rijndael.BlockSize = blockSize;
          rijndael.Key = _keys;
          rijndael.IV = _iv;
          rijndael.Mode = CipherMode.CBC;
          rijndael.Padding = PaddingMode.PKCS7;

          using (ICryptoTransform trans = rijndael.CreateEncryptor())
          {
              // TransformFinalBlock encrypts the whole array in one call and adds PKCS7 padding,
              // so the output is the next multiple of 16 above the input length: 20 bytes become
              // 32, and 16 bytes also become 32.
              return trans.TransformFinalBlock(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
          }
      }
  }

  public static byte[] Decrypt(byte[] bytesToBeDecrypted)
  {
      using (RijndaelManaged rijndael = new RijndaelManaged())
      {
          rijndael.KeySize = keySize;
          rijndael.BlockSize = blockSize;
          rijndael.Key = _keys;
          rijndael.IV = _iv;
          rijndael.Mode = CipherMode.CBC;
          rijndael.Padding = PaddingMode.PKCS7;

          using (ICryptoTransform trans = rijndael.CreateDecryptor())
          {
              // Decryption with bad padding can throw CryptographicException, which
              // GetSecurityValue catches.
              return trans.TransformFinalBlock(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
          }
      }
  }

  public static string Encrypt(string input)
  {
      var inputByteArray = Encoding.UTF8.GetBytes(input);
      var encryptBytes = Encrypt(inputByteArray);
      return Convert.ToBase64String(encryptBytes);
  }

  public static string Decrypt(string input)
  {
      // FromBase64String throws FormatException on text that is not Base64, which GetSecurityValue
      // also catches.
      var inputByteArray = Convert.FromBase64String(input);
      var returnBytes = Decrypt(inputByteArray);
      return Encoding.UTF8.GetString(returnBytes);
  }

  private static void SetSecurityValue(string key, string value)
  {
      // Example: key "gold" becomes the MD5 hex of "gold" followed by the salt string, and value
      // "120" is stored as the encryption of "120" followed by its own 32-character hash.
      var processedKey = MakeHash(key + _saltForKey);
      var processedValue = Encrypt(value + MakeHash(value));

      PlayerPrefs.SetString(processedKey, processedValue);
  }

  private static string GetSecurityValue(string key)
  {
      var processedKey = MakeHash(key + _saltForKey);
      var loadedValue = PlayerPrefs.GetString(processedKey);

      // PlayerPrefs returns an empty string for a missing key, so absent entries end here.
      if (string.IsNullOrEmpty(loadedValue))
          return string.Empty;

      string decryptedValue;
      try
      {
          decryptedValue = Decrypt(loadedValue);
      }
      catch (FormatException)
      {
          return string.Empty;
      }
      catch (CryptographicException)
      {
          return string.Empty;
      }

      // Text shorter than a hash cannot hold one. Text of exactly 32 characters gives empty data,
      // which is what an empty string saved through SetString decrypts to.
      if (_hashLen > decryptedValue.Length)
          return string.Empty;

      var data = decryptedValue.Substring(0, decryptedValue.Length - _hashLen);
      var loadedHashValue = decryptedValue.Substring(decryptedValue.Length - _hashLen, _hashLen);
      var computedHashValue = MakeHash(data);

      // A mismatch means the stored text was changed or written some other way, so it is treated
      // like a missing entry.
      if (computedHashValue != loadedHashValue)
          return string.Empty;

      return data;
  }

  public static void DeleteKey(string key)
  {
      var processedKey = MakeHash(key + _saltForKey);
      PlayerPrefs.DeleteKey(processedKey);
  }

  public static void DeleteAll()
  {
      // Clears every PlayerPrefs entry of the app, including entries not written through this
      // class.
      PlayerPrefs.DeleteAll();
  }

  /// <summary>
  /// 3.5 이상에서만 사용 가능
  /// 일정한 앱 동작이 끝났을때 호출 시켜서 저장 시키자..
  /// 비정상 종료로 저장이 씹혀도 패널티가 없도록..
  /// </summary>
  public static void Save()
  {
      // Writes pending PlayerPrefs changes to disk.
      PlayerPrefs.Save();
  }

  public static void SetPlusGold(string key, int Gold)
  {
      // A missing or unreadable balance counts as 0. The int is widened to long before adding, so
      // a total above int range still fits.
      long beforeSetPlusGold = GetLong(key, 0);
      long newPlusGold = beforeSetPlusGold + Gold;
      SetSecurityValue(key, newPlusGold + "");
  }

  public static void SetMinusGold(string key, int minusGold)
  {
      long beforeSetMinusGold = GetLong(key, 0);
      long newMinusGold = beforeSetMinusGold - minusGold;

      // The balance is clamped at zero: 50 minus 80 gives -30, which is stored as 0.
      if (newMinusGold < 0)
      {
          newMinusGold = 0;
      }

      SetSecurityValue(key, newMinusGold + "");
  }

  public static void SetBool(string key, bool value)
  {
      // The bool text is True or False, which bool.TryParse in GetBool accepts.
      SetSecurityValue(key, value + "");
  }

  public static void SetInt(string key, int value)
  {
      SetSecurityValue(key, value + "");
  }

  public static void SetLong(string key, long value)
  {
      SetSecurityValue(key, value + "");
  }

  public static void SetFloat(string key, float value)
  {
      // The float is written with its default ToString text and read back with float.TryParse;
      // both use the current culture.
      SetSecurityValue(key, value + "");
  }

  public static void SetString(string key, string value)
  {
      SetSecurityValue(key, value);
  }

  public static int GetInt(string key, int defaultValue)
  {
      var loadedValue = GetSecurityValue(key);

      // Empty covers every failure case of GetSecurityValue, and TryParse then catches text of
      // another type, such as a long too large for int. Both cases return defaultValue.
      if (string.IsNullOrEmpty(loadedValue))
          return defaultValue;

      var value = defaultValue;

      if (!int.TryParse(loadedValue, out value))
          return defaultValue;

      return value;
  }

  public static long GetLong(string key, long defaultValue)
  {
      var loadedValue = GetSecurityValue(key);

      if (string.IsNullOrEmpty(loadedValue))
          return defaultValue;

      var value = defaultValue;

      if (!long.TryParse(loadedValue, out value))
          return defaultValue;

      return value;
  }

  public static float GetFloat(string key, float defaultValue)
  {
      var loadedValue = GetSecurityValue(key);

      if (string.IsNullOrEmpty(loadedValue))
          return defaultValue;

      var value = defaultValue;

      if (!float.TryParse(loadedValue, out value))
          return defaultValue;

      return value;
  }

  public static string GetString(string key, string defaultValue)
  {
      var loadedValue = GetSecurityValue(key);

      // A stored empty string cannot be told apart from a missing one here and also yields
      // defaultValue.
      if (string.IsNullOrEmpty(loadedValue))
          return defaultValue;

      return loadedValue;
  }

  public static bool GetBool(string key, bool defaultValue)
  {
      var loadedValue = GetSecurityValue(key);

      if (string.IsNullOrEmpty(loadedValue))
          return defaultValue;

      var value = defaultValue;

      if (!bool.TryParse(loadedValue, out value))
          return defaultValue;

      return value;
  }
}
