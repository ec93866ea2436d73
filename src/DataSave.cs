/*
 * Declares an empty singleton class with no members of its own.
 */
using UnityEngine;

public class DataSave : SA.Pattern.Singleton<DataSave> {
}
