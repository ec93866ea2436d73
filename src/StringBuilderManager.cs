/*
 * Joins two to ten strings into one through a scene singleton component. Callers get the component
 * from Instance, which finds or creates it on first use, and then call the onStringBuilder
 * overload that matches the number of parts. Each call builds its result in a new StringBuilder,
 * so calls share no state.
 */
using UnityEngine;
using System.Text;

public class StringBuilderManager : MonoBehaviour 
{
    /// <summary>
    /// SingleTone
    /// </summary>
    static StringBuilderManager _instance;
    public static StringBuilderManager Instance
    {
        get
        {
            // Lookup order is the first loaded component of this type, then a GameObject named
            // after the class, then a new GameObject. The result is cached in _instance until that
            // reference reads as null.
            lock (typeof(StringBuilderManager))
            {
                if (_instance == null)
                {
                    _instance = (StringBuilderManager)FindObjectOfType(typeof(StringBuilderManager));

                    if (_instance == null)
                    {
                        string className = typeof(StringBuilderManager).ToString();
                        GameObject singletonObject = GameObject.Find(className);

                        if (singletonObject == null)
                        {
                            singletonObject = new GameObject();
                            singletonObject.name = className;
                        }

                        _instance = singletonObject.AddComponent<StringBuilderManager>();
                    }
                }

                return _instance;
            }
        }
    }

    /// <summary>
    /// 2
    /// </summary>
    public string onStringBuilder(string text_1, string text_2)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // The parts are passed as format arguments, not as the format, so braces inside them are
        // copied as plain text and a null part is written as nothing. For example, "Lv" and "5"
        // give "Lv5".
        stringBuilder.AppendFormat("{0}{1}", text_1, text_2);
        return stringBuilder.ToString();
    }

    /// <summary>
    /// 3
    /// </summary>
    public string onStringBuilder(string text_1, string text_2, string text_3)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // Same pattern with one more placeholder: each overload's format has exactly as many
        // placeholders as parameters, in the same order.
        stringBuilder.AppendFormat("{0}{1}{2}", text_1, text_2, text_3);
        return stringBuilder.ToString();
    }

    /// <summary>
    /// 4
    /// </summary>
    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // From four parts onward AppendFormat takes its params object array overload, and the
        // output is still the parts joined in order.
        stringBuilder.AppendFormat("{0}{1}{2}{3}", text_1, text_2, text_3, text_4);
        return stringBuilder.ToString();
    }

    /// <summary>
    /// 5
    /// </summary>
    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // Example: "A", "B", "C", "D" and "E" give "ABCDE".
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}", text_1, text_2, text_3, text_4, text_5);
        return stringBuilder.ToString();
    }

    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5, string text_6)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}", text_1, text_2, text_3, text_4, text_5, text_6);
        return stringBuilder.ToString();
    }

    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5, string text_6, string text_7)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}{6}", text_1, text_2, text_3, text_4, text_5, text_6, text_7);
        return stringBuilder.ToString();
    }

    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5, string text_6, string text_7, string text_8)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}", text_1, text_2, text_3, text_4, text_5, text_6, text_7, text_8);
        return stringBuilder.ToString();
    }

    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5, string text_6, string text_7, string text_8, string text_9)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}{8}", text_1, text_2, text_3, text_4, text_5, text_6, text_7, text_8, text_9);
        return stringBuilder.ToString();
    }

    public string onStringBuilder(string text_1, string text_2, string text_3, string text_4, string text_5, string text_6, string text_7, string text_8, string text_9, string text_10)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // Ten parts is the largest overload. A new overload needs one more parameter and a
        // matching placeholder together: a placeholder with no argument throws FormatException,
        // and an argument with no placeholder is dropped.
        stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}", text_1, text_2, text_3, text_4, text_5, text_6, text_7, text_8, text_9, text_10);
        return stringBuilder.ToString();
    }
}
