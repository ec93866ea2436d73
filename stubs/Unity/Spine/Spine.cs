// Stand-in for the Spine runtime (spine-csharp's AnimationState and spine-unity's
// SkeletonAnimation): no skeleton is drawn; each track plays its animation in game time and
// raises Complete each time a loop ends. Art is a placeholder with one length for every
// animation (1 s unless the layout sets another).
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    public class TrackEntry
    {
        internal string animation;
        internal bool loop;
        internal float time;
        internal int loopCount;
        internal bool complete;

        public override string ToString() { return animation; }
    }

    public class AnimationState
    {
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        public event CompleteDelegate Complete;
        public float TimeScale { get; set; }

        readonly Spine.Unity.SkeletonDataAsset data;
        readonly Dictionary<int, TrackEntry> tracks = new Dictionary<int, TrackEntry>();

        public AnimationState(Spine.Unity.SkeletonDataAsset data)
        {
            this.data = data;
            TimeScale = 1f;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            // Any animation name is accepted here; spine-csharp throws when the skeleton data has
            // no animation of that name.
            TrackEntry entry = new TrackEntry { animation = animationName, loop = loop };
            tracks[trackIndex] = entry;
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry entry;
            return tracks.TryGetValue(trackIndex, out entry) ? entry : null;
        }

        public void Update(float delta)
        {
            float length = data != null ? data.Length(null) : 1f;
            foreach (KeyValuePair<int, TrackEntry> pair in new List<KeyValuePair<int, TrackEntry>>(tracks))
            {
                TrackEntry entry = pair.Value;
                if (entry.complete) continue;
                length = data != null ? data.Length(entry.animation) : 1f;
                entry.time += delta * TimeScale;
                while (entry.time >= length && GetCurrent(pair.Key) == entry && !entry.complete)
                {
                    entry.time -= length;
                    entry.loopCount++;
                    if (!entry.loop) entry.complete = true;
                    if (Complete != null) Complete(this, pair.Key, entry.loopCount);
                }
            }
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset : Object
    {
        public float duration = 1f;
        public Dictionary<string, float> durations = new Dictionary<string, float>();

        public SkeletonDataAsset(string name) { this.name = name; }

        public float Length(string animationName)
        {
            float length;
            if (animationName != null && durations.TryGetValue(animationName, out length)) return length;
            return duration > 0f ? duration : 1f;
        }
    }

    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName = string.Empty;
        [System.NonSerialized] public AnimationState state;

        public string AnimationName
        {
            get
            {
                TrackEntry entry = state != null ? state.GetCurrent(0) : null;
                return entry != null ? entry.ToString() : null;
            }
        }

        /// <summary>Makes a new AnimationState, dropping the old one's handlers.</summary>
        public void Initialize(bool overwrite) { state = new AnimationState(skeletonDataAsset); }

        void Awake() { if (state == null) Initialize(false); }

        void Update() { if (state != null) state.Update(Time.deltaTime); }
    }
}
