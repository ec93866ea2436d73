// Stand-in for Unity's WWW (a real HTTP GET; $WWW_HOSTS = host=127.0.0.1:port[,...] points a host
// at this machine), the immediate-mode GUILayout buttons and the SceneManager, which asks the
// loader that the start program registers to build a scene.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task task;
        public string text { get; private set; }
        public string error { get; private set; }
        public bool isDone { get { return task.IsCompleted; } }
        /// <summary>
        /// Progress jumps straight from 0 to 1 when the request finishes. Unity's WWW reports
        /// fractional download progress along the way.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }

        public WWW(string url)
        {
            text = string.Empty;
            task = Fetch(Rewrite(url));
        }

        async Task Fetch(string url)
        {
            try
            {
                HttpResponseMessage response = await s_Client.GetAsync(url).ConfigureAwait(false);
                text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode) error = ((int)response.StatusCode) + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        internal void Wait() { task.Wait(); }

        static string Rewrite(string url)
        {
            string hosts = Environment.GetEnvironmentVariable("WWW_HOSTS");
            if (string.IsNullOrEmpty(hosts)) return url;
            UriBuilder uri = new UriBuilder(url);
            foreach (string pair in hosts.Split(','))
            {
                string[] parts = pair.Split('=');
                if (parts.Length != 2 || !string.Equals(parts[0].Trim(), uri.Host, StringComparison.OrdinalIgnoreCase)) continue;
                string[] target = parts[1].Trim().Split(':');
                uri.Host = target[0];
                if (target.Length > 1) uri.Port = int.Parse(target[1]);
                return uri.Uri.ToString();
            }
            return url;
        }
    }

    public sealed class GUILayoutOption { }

    public static class GUILayout
    {
        static string s_Pending;
        static bool s_Consumed;

        /// <summary>The player's "gui TEXT": that button reports one press on the next frame.</summary>
        public static void Press(string caption) { s_Pending = caption; s_Consumed = false; }

        internal static void EndFrame() { s_Pending = null; }

        public static void BeginArea(Rect area) { }
        public static void EndArea() { }
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }

        /// <summary>
        /// Nothing is drawn and the options are ignored. A button returns true only when its
        /// caption matches the pending "gui" press, and only once before EndFrame clears it;
        /// Unity's Button returns true when a user clicks the drawn control.
        /// </summary>
        public static bool Button(string text, params GUILayoutOption[] options)
        {
            if (s_Pending == null || s_Pending != text || s_Consumed) return false;
            s_Consumed = true;
            return true;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        /// <summary>Scenes are not written: the start program registers the game's builder here.</summary>
        public static Action<string> sceneLoader;

        /// <summary>
        /// The mode argument is ignored, so Additive is handled like Single and depends entirely on
        /// the registered loader; Unity's Additive keeps the scenes that are already loaded.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            if (sceneLoader == null) throw new InvalidOperationException("no scene loader registered");
            sceneLoader(sceneName);
        }
    }
}
