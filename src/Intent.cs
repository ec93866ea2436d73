/*
 * Holds values in five typed, string-keyed dictionaries on one scene component, so one part of the
 * game can store a value and another can read it later. Callers reach the component through
 * Instance, which finds or creates it on first use. Each input method overwrites any value under
 * the same key, and each output method returns the stored value or the caller's fallback. Only
 * outputBool removes the entry as it reads it, so a stored bool is returned once.
 */
using System.Collections.Generic;
using UnityEngine;

public class Intent : MonoBehaviour
{
  static Intent _instance;

  public Dictionary<string, string> dictionaryString = new Dictionary<string, string>();
  public Dictionary<string, int> dictionaryInt = new Dictionary<string, int>();
  public Dictionary<string, long> dictionaryLong = new Dictionary<string, long>();
  public Dictionary<string, float> dictionaryFloat = new Dictionary<string, float>();
  public Dictionary<string, bool> dictionaryBool = new Dictionary<string, bool>();

  public static Intent Instance
  {
    get
    {
      // The first call searches loaded objects, then looks for a GameObject named after the class,
      // and creates a new object only when both fail. Later calls return the cached reference
      // while it is still not null.
      lock (typeof(Intent))
      {
        if (_instance == null)
        {
          _instance = (Intent)FindObjectOfType(typeof(Intent));

          if (_instance == null)
          {
            string className = typeof(Intent).ToString();
            GameObject singletonObject = GameObject.Find(className);

            if (singletonObject == null)
            {
              singletonObject = new GameObject();
              singletonObject.name = className;
            }

            _instance = singletonObject.AddComponent<Intent>();
          }
        }

        return _instance;
      }
    }
  }

  public void inputString(string key, string value)
  {
    // Removing before Add makes the write an overwrite, since Dictionary.Add throws on an existing
    // key.
    if (this.dictionaryString.ContainsKey(key))
    {
      this.dictionaryString.Remove(key);
    }
    this.dictionaryString.Add(key, value);
  }

  public string outputString(string key, string value)
  {
    if (this.dictionaryString.ContainsKey(key))
    {
      return this.dictionaryString[key];
    }
    else
    {
      return value;
    }
  }

  public void inputInt(string key, int value)
  {
    if (this.dictionaryInt.ContainsKey(key))
    {
      this.dictionaryInt.Remove(key);
    }
    this.dictionaryInt.Add(key, value);
  }

  public int outputInt(string key, int value)
  {
    if (this.dictionaryInt.ContainsKey(key))
    {
      return this.dictionaryInt[key];
    }
    else
    {
      return value;
    }
  }

  public void inputLong(string key, long value)
  {
    if (this.dictionaryLong.ContainsKey(key))
    {
      this.dictionaryLong.Remove(key);
    }
    this.dictionaryLong.Add(key, value);
  }

  public long outputLong(string key, long value)
  {
    if (this.dictionaryLong.ContainsKey(key))
    {
      return this.dictionaryLong[key];
    }
    else
    {
      return value;
    }
  }

  public void inputFloat(string key, float value)
  {
    if (this.dictionaryFloat.ContainsKey(key))
    {
      this.dictionaryFloat.Remove(key);
    }
    this.dictionaryFloat.Add(key, value);
  }

  public float outputFloat(string key, float value)
  {
    if (this.dictionaryFloat.ContainsKey(key))
    {
      return this.dictionaryFloat[key];
    }
    else
    {
      return value;
    }
  }

  public void inputBool(string key, bool value)
  {
    if (this.dictionaryBool.ContainsKey(key))
    {
      this.dictionaryBool.Remove(key);
    }
    this.dictionaryBool.Add(key, value);
  }

  public bool outputBool(string key, bool value)
  {
    if (this.dictionaryBool.ContainsKey(key))
    {
      // The entry is removed after reading: after inputBool("a", true), outputBool("a", false)
      // returns true, and a second identical call returns the fallback false.
      bool temp = this.dictionaryBool[key];
      this.dictionaryBool.Remove(key);
      return temp;
    }
    else
    {
      return value;
    }
  }
}
