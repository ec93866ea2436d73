/*
 * Keeps one instance of this component to talk to a Parse server, and uses each C# type's class
 * name as the Parse class name. SaveData copies a type's public properties into a cached
 * ParseObject for that class and saves it. The LoadData overloads, isExistData and ChangeData run
 * queries and report back through the static delegates. Object ids learned from loads and first
 * saves go into mObjectIdDic, which Update writes to ES2 storage whenever saveObjectIdFlag is set.
 * Start reads that dictionary back, and CreateDataObjects turns it into ParseObjects that carry
 * those ids.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using Parse;

/// <summary>
/// Become Parse Server Script
/// </summary>
public class BecomeParseServer : MonoBehaviour {
	/// <summary>
	/// Set by the first Awake to run. Instance returns it, and the sample calls the server through
	/// it.
	/// </summary>
	protected static BecomeParseServer s_instance;
	/// <summary>
	/// The static callbacks are called without null checks, so a caller assigns each one before
	/// calling a method that raises it. For example, LoadData with findKey uses dataLoadSuccess,
	/// dataLoadNotFound and dataLoadFail.
	/// </summary>
	public static parseDelegate			dataLoadSuccess;
	public static parseDelegate			dataLoadFail;
	public static parseDelegate			dataLoadNotFound;
	public static parseExistDelegate	dataExist;
	public static parseChangeDelegate	changeDelegate;
    public static dataSaveDelegate      dataSaveSucess;

	/// <summary>
	/// ES2 key under which the class-name-to-objectId dictionary is saved and loaded.
	/// </summary>
	private string 		OBJECTID_KEY        = "OBJECTID_KEY";
	public bool			showDebugLogging    = false;
    private string		ServerURL           = "http://parse-server.example/parse";
    private string		PackageName         = "YOUR_PARSE_APPLICATION_ID";
    /// <summary>
    /// Only public instance properties are copied by SaveData. Fields and static members never
    /// reach Parse.
    /// </summary>
    private BindingFlags bf               = BindingFlags.Public | BindingFlags.Instance;
    /// <summary>
    /// Holds one cached ParseObject per class name. SaveData reuses it, so repeated saves of the
    /// same type write to the same object.
    /// </summary>
    public Dictionary<string, ParseObject> mParseObjDic = new Dictionary<string, ParseObject>();
    /// <summary>
    /// Maps each class name to its server objectId. It is persisted through ES2, so the ids survive
    /// a restart.
    /// </summary>
    private Dictionary<string, string> mObjectIdDic     = new Dictionary<string, string>();
	/// <summary>
	/// Set from async continuations and cleared by Update, which does the actual ES2 write.
	/// </summary>
	private bool		saveObjectIdFlag    = false;
	/// <summary>
	/// True from the start of SaveData until its save finishes or throws. Both save methods share
	/// it.
	/// </summary>
	public static bool	isUserDataSaveIng   = false;

	public static BecomeParseServer Instance {
		get {
			return s_instance;
		}
	}

	#region Function

	/// <summary>
	/// Initial class.
	/// </summary>
	void Awake() {
		// A second copy of this component destroys its whole GameObject, so only the first one
		// to wake stays as the instance.
		if (s_instance != null && Instance != this) {
			Destroy (this.gameObject);
			return;
		}
		s_instance = this;
		if(s_instance==null) {
			Debug.LogError ("an instance of " + typeof(BecomeParseServer) + "is need in the scene, but ther is none.");
		}
	}

    // Use this for initialization
    void Start () {
        
        // Parse init Method
        ParseClient.Initialize(new ParseClient.Configuration {
			ApplicationId = PackageName,
			Server = string.Format("{0}/{1}", ServerURL, PackageName),
			WindowsKey = "",
        });
		// Restores the ids that Update saved in an earlier session. Without this step,
		// CreateDataObjects has nothing to build from.
		if (ES2.Exists (OBJECTID_KEY)) {
			mObjectIdDic = ES2.LoadDictionary<string, string> (OBJECTID_KEY);
		}
		if (showDebugLogging) {
			foreach (KeyValuePair<string, string> kII in mObjectIdDic) {
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Continuations only raise the flag. Persisting here gathers every id learned since the
		// last frame into one ES2 write, instead of writing inside the continuation.
		if (saveObjectIdFlag) {
			if (showDebugLogging) {
				Debug.Log("Update saveObjectIdFlag : " + saveObjectIdFlag);
			}
			saveObjectIdFlag = false;
			ES2.Save<string, string> (mObjectIdDic, OBJECTID_KEY);
		}
	}
	/**
	 *  Application Start Create ParseObject Log in Session
	 */
	public void CreateDataObjects() {
		if (mObjectIdDic.Count > 0) {
			foreach (KeyValuePair<string, string> kII in mObjectIdDic) {
				// Classes already cached, for example by a LoadData that has finished, keep their
				// object. Only missing classes get a stub.
				if (!mParseObjDic.ContainsKey (kII.Key)) {
					Debug.LogError(string.Format("CreateDataObjects key:{0}, value:{1}", kII.Key, kII.Value));
					// A ParseObject with only its class and ObjectId set stands for the existing
					// server row. A later SaveData that reaches it through checkParseObject
					// updates that row instead of creating a new one.
					ParseObject lParseObject = new ParseObject(kII.Key);
					lParseObject.ObjectId = kII.Value;
					mParseObjDic.Add(kII.Key, lParseObject );
				}
			}
		}
	}

	/// <summary>
	/// Fetches one object of class typeof(T).Name by objectId; the objects argument only fixes T.
	/// This overload raises no delegate on success or failure: the result just replaces the cached
	/// object for that class.
	/// </summary>
	public void LoadData<T>(T objects, string objectId) 
	{
		string lClassName = typeof (T).Name;
		if( showDebugLogging ) 
		{
			Debug.Log ("LoadData Table Name [" + typeof(T).Name + "]");
		}
		try 
		{
			ParseQuery<ParseObject> query = ParseObject.GetQuery (lClassName);
			// The continuation runs once the request completes. The surrounding try only catches
			// errors thrown while building or starting the query.
			query.GetAsync(objectId).ContinueWith(t =>
			                                      {		
				if( showDebugLogging ) {
					Debug.Log ("LoadData IsFaulted : " + t.IsFaulted + " / LoadData Exception : " + t.Exception);
				}
				if (t.IsFaulted) {
					Debug.LogError("BecomeParse: LoadData Error Exception : " + t.Exception.InnerException);
					return;
				}
				// Replacing the cached entry means a later SaveData of T writes onto the loaded
				// object.
				if( ExistParseObject( lClassName ) ) {
					mParseObjDic[lClassName] = t.Result;
				} else {
					mParseObjDic.Add( lClassName, t.Result );
				}
				// Find objectId
				string mObjectId = string.Empty;
				// Only the first id seen for a class is recorded. If the dictionary holds
				// GameScore→A and the load returns B, A stays.
				if( mObjectIdDic.TryGetValue( lClassName, out mObjectId ) ) {
					Console.WriteLine("For key = \"tif\", value = {0}.", mObjectId);
				} else {
					mObjectIdDic.Add( lClassName, t.Result.ObjectId );
					saveObjectIdFlag = true;
					Console.WriteLine("Key = \"tif\" is not found.");
				}
			}
			);
		} 
		catch( Exception e )
		{
			Debug.LogError("BecomeParse: LoadData Error Exception : " + e.ToString());
		}
	}


	/// <summary>
	/// Takes the first row where findKey equals findValue. A match goes to dataLoadSuccess, no
	/// match to dataLoadNotFound, and a query that fails or cannot be started to dataLoadFail.
	/// </summary>
	public void LoadData<T>(T objects, string findKey, string findValue) 
	{
		string lClassName = typeof (T).Name;
		if( showDebugLogging ) 
		{
			Debug.Log ("LoadData Table Name [" + typeof(T).Name + "]");
		}
		try 
		{
			ParseQuery<ParseObject> query = ParseObject.GetQuery(lClassName).WhereEqualTo(findKey, findValue);;
			query.FirstOrDefaultAsync().ContinueWith(t =>
			                                         {		
				// The fault is checked before t.Result because reading Result of a faulted task
				// throws.
				if (t.IsFaulted) {
					// Fail Callback
					dataLoadFail(typeof (T).Name, null );
					Debug.LogError("BecomeParse: LoadData FindKey Error Exception : " + t.Exception.InnerException);
				} else if (null != t.Result) {
					if( showDebugLogging ) {
						Debug.Log ("LoadData IsFaulted : " + t.IsFaulted + " / LoadData Exception : " + t.Exception);
					}
					// Uses the same cache and id bookkeeping as the objectId overload. It happens
					// before dataLoadSuccess, so the callback already sees the updated cache.
					if( ExistParseObject( lClassName ) ) {
						mParseObjDic[lClassName] = t.Result;
					} else {
						mParseObjDic.Add( lClassName, t.Result );
					}
					// Find objectId
					string mObjectId = string.Empty;
					if( mObjectIdDic.TryGetValue( lClassName, out mObjectId ) ) {
						Console.WriteLine("For key = \"tif\", value = {0}.", mObjectId);
					} else {
						mObjectIdDic.Add( lClassName, t.Result.ObjectId );
						saveObjectIdFlag = true;
						Console.WriteLine("Key = \"tif\" is not found.");
					}
					// Success Callback
					dataLoadSuccess(typeof (T).Name, t.Result);
				} else {
					dataLoadNotFound(typeof (T).Name, null );
					Debug.LogError ("BecomeParse: LoadData FindKey : Result Null");
				}
			}
			);
		} 
		catch( Exception e )
		{
			// Fail Callback
			dataLoadFail(typeof (T).Name, null );
			Debug.LogError("BecomeParse: LoadData FindKey Error Exception : " + e.ToString());
		}
	}


	/// <summary>
	/// Reports only through dataExist. It passes true when a row with findKey equal to findValue
	/// exists. It passes false when nothing matches, the query fails, or the query cannot start, so
	/// false alone does not tell a missing row from an error. Nothing is cached.
	/// </summary>
	public void isExistData<T>(T objects, string findKey, string findValue) 
	{
        string tableName = typeof (T).Name;
		if( showDebugLogging ) 
		{
			Debug.Log ("ExistData Table Name [" + typeof(T).Name + "]");
		}

        try
        {
            ParseQuery<ParseObject> query = ParseObject.GetQuery(tableName).WhereEqualTo(findKey, findValue);
            query.FirstOrDefaultAsync().ContinueWith(t =>
            {
                if (!t.IsFaulted && null != t.Result)
                {
                    Debug.Log("ExistData IsFaulted : " + t.IsFaulted + " / LoadData Exception : " + t.Exception);
                    dataExist(true);
                }
                else
                {
                    Debug.LogError("BecomeParse: ExistData FindKey : Result Null");
                    dataExist(false);
                }
            }
            );
        }
        catch (Exception e)
        {
            Debug.LogError("BecomeParse: ExistData FindKey Error Exception : " + e.ToString());
            dataExist(false);
        }
	}
    

	/// <summary>
	/// Sets the UserID field of the first match to the text "NULL". changeDelegate reports whether
	/// that save succeeded, once it has finished.
	/// </summary>
	public void ChangeData<T>(T objects, string findKey, string findValue) 
	{
		string lClassName = typeof (T).Name;
		if( showDebugLogging ) 
		{
			Debug.Log ("ChangeData Table Name [" + typeof(T).Name + "]");
		}
		try 
		{
			ParseQuery<ParseObject> query = ParseObject.GetQuery (lClassName).WhereEqualTo(findKey, findValue);;
			query.FirstOrDefaultAsync().ContinueWith(t =>
			                                         {
				// A faulted query is treated like no match, so changeDelegate gets false in both
				// cases.
				ParseObject lParseObj = t.IsFaulted ? null : t.Result;
				if( null != lParseObj ) {
					lParseObj["UserID"] = "NULL";
					// changeDelegate is raised from the save's continuation, after the server
					// answers, not when the query finishes.
					lParseObj.SaveAsync().ContinueWith(s => changeDelegate (lClassName, !s.IsFaulted));
					Debug.Log ("ChangeData IsFaulted : " + t.IsFaulted + " / LoadData Exception : " + t.Exception);
				} else {
					Debug.LogError ("BecomeParse: ChangeData FindKey : Result Null");
					changeDelegate (lClassName, false);
				}
			}
			);
		} 
		catch( Exception e )
		{
			Debug.LogError("BecomeParse: ChangeData FindKey Error Exception : " + e.ToString());
			changeDelegate (lClassName, false);
		}
	}

	/// <summary>
	/// Saves the data.
	/// 여러 Instance를 사용하는 사람은 알아서 SaveAll을 사용할것
	/// </summary>
	/// <param name="objects">Objects.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	public void SaveData<T>(T objects)
	{
		string lClassName = typeof (T).Name;    // NOTE : Class Name.
		isUserDataSaveIng = true;
		try {
			// Gets the cached object for the class, or a new one that is added to the cache. Once
			// that object has been saved it has an ObjectId, so later calls update the same row.
			var lParseObj = checkParseObject( lClassName );
			// Each non-null public property becomes a field named exactly like the property. Null
			// values are skipped, so a field already set on the cached object keeps its old value.
			// For example, the GameScore from setData gives name, score 110007 and score2 1 on the
			// first press.
			foreach (PropertyInfo propertyInfo in typeof(T).GetProperties(bf)) {
				object obj = propertyInfo.GetValue (objects, null);
				if( null != obj ) {
					lParseObj[propertyInfo.Name] = obj;
				}
			}
			// Save
			lParseObj.SaveAsync().ContinueWith(t =>
			                                   {
				// Cleared before either branch, so a failed save also ends the saving state.
				isUserDataSaveIng = false;
				if( showDebugLogging ) {
					Debug.Log ("ObjectId : " + lParseObj.ObjectId + " / SaveData IsFaulted : " + t.IsFaulted + " / SaveData Exception : " + t.Exception);
				}
				if (t.IsFaulted) {
					// Only the first inner exception is logged, with its Parse error code when it
					// has one.
					using (IEnumerator<System.Exception> enumerator = t.Exception.InnerExceptions.GetEnumerator()) {
						if (enumerator.MoveNext()) {
							ParseException parseException = enumerator.Current as ParseException;
							Debug.LogError("BecomeParse: Error Code : [" + (parseException != null ? parseException.Code.ToString() : "-") + "] Error Message : " + enumerator.Current.Message);
						}
					}
				} else {
					// Find objectId
					string mObjectId = string.Empty;
					// dataSaveSucess is raised only when the class already had a stored id. On the
					// first save of a class, the new ObjectId is recorded and persisted instead,
					// and no callback follows.
					if( mObjectIdDic.TryGetValue( lClassName, out mObjectId ) ) {
						Console.WriteLine("For key = \"tif\", value = {0}.", mObjectId);
						dataSaveSucess(lClassName);
					} else {
						mObjectIdDic.Add( lClassName, lParseObj.ObjectId );
						saveObjectIdFlag = true;
						Console.WriteLine("Key = \"tif\" is not found.");
					}
				}
			});
		} catch( Exception e )	{
			// Reached when reflection or SaveAsync throws synchronously. The flag is reset here
			// because no continuation will run.
			isUserDataSaveIng = false;
			Debug.LogError("BecomeParse: SaveData Error Exception : " + e.ToString());
		}
	}


	/// <summary>
	/// Saves the data.
	/// 여러 Instance를 사용하는 사람은 알아서 SaveAll을 사용할것
	/// </summary>
	/// <param name="objects">Objects.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	public void SaveData_Test<T>(T objects)
	{
		// Follows the same steps as SaveData, including the cache, the id bookkeeping and
		// dataSaveSucess only for already known classes. The only addition is an extra log line on
		// success.
		string lClassName = typeof (T).Name;    // NOTE : Class Name.
		isUserDataSaveIng = true;
		try {
			var lParseObj = checkParseObject( lClassName );
			foreach (PropertyInfo propertyInfo in typeof(T).GetProperties(bf)) {
				object obj = propertyInfo.GetValue (objects, null);
				if( null != obj ) {
					lParseObj[propertyInfo.Name] = obj;
				}
			}
			// Save
			lParseObj.SaveAsync().ContinueWith(t =>
			                                   {
				isUserDataSaveIng = false;
				if( showDebugLogging ) {
					Debug.Log ("ObjectId : " + lParseObj.ObjectId + " / SaveData IsFaulted : " + t.IsFaulted + " / SaveData Exception : " + t.Exception);
				}
				if (t.IsFaulted) {
					using (IEnumerator<System.Exception> enumerator = t.Exception.InnerExceptions.GetEnumerator()) {
						if (enumerator.MoveNext()) {
							ParseException parseException = enumerator.Current as ParseException;
							Debug.LogError("BecomeParse: Error Code : [" + (parseException != null ? parseException.Code.ToString() : "-") + "] Error Message : " + enumerator.Current.Message);
						}
					}
				} else {
					// Find objectId
					string mObjectId = string.Empty;
					if( mObjectIdDic.TryGetValue( lClassName, out mObjectId ) ) {
						Debug.Log("성공===========================");
						Console.WriteLine("For key = \"tif\", value = {0}.", mObjectId);
						dataSaveSucess(lClassName);
					} else {
						mObjectIdDic.Add( lClassName, lParseObj.ObjectId );
						saveObjectIdFlag = true;
						Console.WriteLine("Key = \"tif\" is not found.");
					}
				}
			});
		} catch( Exception e )	{
			isUserDataSaveIng = false;
			Debug.LogError("BecomeParse: SaveData Error Exception : " + e.ToString());
		}
	}

	/// <summary>
	/// Returns the stored objectId for a class name, or string.Empty when none is stored. The
	/// default argument looks up the empty key.
	/// </summary>
	public string GetObjectId(string tableName = "") 
	{
		string lObjectId = string.Empty;
		if( mObjectIdDic.TryGetValue( tableName, out lObjectId ) ) {
			Console.WriteLine("For key = \"tif\", value = {0}.", lObjectId);
			return lObjectId;
		} else {
			Console.WriteLine("Key = \"tif\" is not found.");
		}
		return string.Empty;
	}

	/// <summary>
	/// Exists the parse object.
	/// </summary>
	/// <returns><c>true</c>, if parse object was existed, <c>false</c> otherwise.</returns>
	/// <param name="tableName">Table name.</param>
	private bool ExistParseObject( string tableName )
	{
		// A linear scan with ordinal string equality, giving the same answer as
		// mParseObjDic.ContainsKey(tableName).
		foreach (KeyValuePair<string, ParseObject> kII in mParseObjDic) {
			if( kII.Key.Equals(tableName) ) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Checks the parse object.
	/// </summary>
	/// <returns>The parse object.</returns>
	/// <param name="tableName">Table name.</param>
	public ParseObject checkParseObject( string tableName )
	{
		ParseObject lParseObj = null;
		foreach (KeyValuePair<string, ParseObject> kII in mParseObjDic) {
			if( kII.Key.Equals(tableName) ) {
				lParseObj = kII.Value;
				break;
			}
		}
		// A new object has no ObjectId, so its first save creates a row. It is cached at once, so
		// a second SaveData issued before the first finishes uses the same object.
		if (null == lParseObj) {
			lParseObj = new ParseObject ( tableName );
			mParseObjDic.Add(tableName, lParseObj );
		}
		return lParseObj;
	}
	#endregion


	#region Delegate

	/// <summary>
	/// Load Data Delegate
	/// </summary>
	public delegate void parseDelegate(string type, ParseObject dic);
	/// <summary>
	/// isChange is false when nothing matched, the query failed or the save failed.
	/// </summary>
	public delegate void parseChangeDelegate(string type, bool isChange);
	/// <summary>
	/// isExist is true only when the query succeeded and found a row.
	/// </summary>
	public delegate void parseExistDelegate(bool isExist);
    /// <summary>
    /// Receives the class name of a save that updated an already known object.
    /// </summary>
    public delegate void dataSaveDelegate(string type);

	#endregion
}
