// Stand-in for the Unity player (the host program): its run loop, fed typed commands from
// standard input, and its screen, printed as the tree of active objects.
//   click PATH | hover PATH | wait SECONDS | show [PATH] | pause | resume | gui TEXT | quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Player
    {
        public static bool Paused { get; internal set; }

        /// <summary>Runs commands until the end of input or Application.Quit.</summary>
        public static void Run(TextReader input)
        {
            // Frames run only here and inside wait commands, so game time stands still between
            // commands; a real player keeps rendering frames in real time whether or not anything
            // is typed.
            Engine.Frame();
            string line;
            while (!Application.isQuitting && (line = input.ReadLine()) != null)
                Execute(line);
        }

        public static void Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string arg = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
            switch (command)
            {
                case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
                case "click": Engine.Run(() => Send(arg, UIButtonMessage.Trigger.OnClick)); break;
                case "hover": Engine.Run(() => Send(arg, UIButtonMessage.Trigger.OnHover)); break;
                case "show": Console.Out.Write(Show(arg)); break;
                case "pause": Paused = true; Engine.Run(() => Engine.ApplicationPause(true)); break;
                case "resume": Paused = false; Engine.Run(() => Engine.ApplicationPause(false)); break;
                case "gui": GUILayout.Press(arg); break;
                case "quit": Application.Quit(); break;
                default: Console.Out.WriteLine("unknown command: " + command); break;
            }
        }

        /// <summary>Frames of 0.02 s; while paused the clock moves without frames.</summary>
        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds / Engine.FrameTime);
            if (Paused) { Time.Advance(frames * Engine.FrameTime, false); return; }
            // Time moves only in whole fixed frames. A wait is rounded to the nearest count of
            // Engine.FrameTime, and nothing advances between waits, unlike a live player, whose
            // frame lengths vary with the machine.
            for (int i = 0; i < frames && !Application.isQuitting; i++) Engine.Frame();
        }

        static string FullPath(GameObject go)
        {
            string path = go.name;
            for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
            return path;
        }

        /// <summary>The first active object, in hierarchy order, whose full path ends with PATH.</summary>
        public static GameObject Find(string path)
        {
            foreach (GameObject go in Engine.AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                string full = FullPath(go);
                if (full == path || full.EndsWith("/" + path)) return go;
            }
            return null;
        }

        /// <summary>An NGUI click or hover: a disabled UIButton swallows it, else each
        /// UIButtonMessage of that trigger sends its function the clicked object.</summary>
        public static void Send(string path, UIButtonMessage.Trigger trigger)
        {
            GameObject go = Find(path);
            if (go == null) { Console.Out.WriteLine("no active object at " + path); return; }
            UIButton button = go.GetComponent<UIButton>();
            if (trigger == UIButtonMessage.Trigger.OnClick && button != null && !button.enabled) return;
            foreach (UIButtonMessage message in go.GetComponents<UIButtonMessage>())
                if (message.trigger == trigger) message.Send();
        }

        public static string Show(string path)
        {
            StringBuilder text = new StringBuilder();
            if (path.Length > 0)
            {
                GameObject go = Find(path);
                if (go == null) return "no active object at " + path + "\n";
                Print(go, 0, text);
            }
            else
            {
                foreach (GameObject go in Engine.AllObjects())
                    if (go.transform.parent == null && go.activeSelf) Print(go, 0, text);
            }
            return text.ToString();
        }

        static void Print(GameObject go, int depth, StringBuilder text)
        {
            text.Append(' ', depth * 2).Append(go.name);
            foreach (Component c in go.components)
            {
                if (c is UILabel label) text.Append(" \"").Append(label.text.Replace("\n", "\\n")).Append('"');
                else if (c is UISprite sprite && sprite.spriteName.Length > 0) text.Append(" [").Append(sprite.spriteName).Append(']');
                else if (c is UI2DSprite sprite2D && sprite2D.sprite2D != null) text.Append(" [").Append(sprite2D.sprite2D.name).Append(']');
                else if (c is UISlider slider) text.Append(" (").Append(slider.value.ToString("0.00", CultureInfo.InvariantCulture)).Append(')');
                else if (c is TextFx.TextFxUGUI fx && fx.text.Length > 0) text.Append(" \"").Append(fx.text).Append('"');
                else if (c is UIButton button)
                {
                    if (button.normalSprite.Length > 0) text.Append(" <").Append(button.normalSprite).Append('>');
                    if (!button.enabled) text.Append(" (disabled)");
                }
            }
            text.Append('\n');
            foreach (Transform child in go.transform.children)
                if (child.gameObject.activeSelf && !child.m_Destroyed) Print(child.gameObject, depth + 1, text);
        }
    }
}
