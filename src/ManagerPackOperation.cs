/*
 * Queues of sprite animations run frame by frame: fading an object in or out (the alpha of its
 * SpriteRenderer or TextMesh) and scaling it, each over a duration in play time. A hidden runner
 * object, made on first use and kept across scenes, steps both queues in its Update.
 */
using System.Collections.Generic;
using UnityEngine;

public static class ManagerPackOperation {
    class Pack {
        public GameObject obj;
        public float startTime, duration, from, to;
        public bool appear, scaleX, scaleY;
    }

    static readonly List<Pack> appearPacks = new List<Pack>();
    static readonly List<Pack> scalePacks = new List<Pack>();
    static PackRunner runner;

    class PackRunner : MonoBehaviour {
        void Update() {
            Step(appearPacks, false);
            Step(scalePacks, true);
        }
    }

    static void EnsureRunner() {
        if (runner == null) {
            appearPacks.Clear();
            scalePacks.Clear();
            GameObject go = new GameObject("ManagerPackOperation");
            Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<PackRunner>();
        }
    }

    static float GetAlpha(GameObject obj) {
        SpriteRenderer sr = obj.GetComponent<SpriteRenderer>();
        if (sr != null) return sr.color.a;
        TextMesh tm = obj.GetComponent<TextMesh>();
        return tm != null ? tm.color.a : 1f;
    }

    static void SetAlpha(GameObject obj, float a) {
        SpriteRenderer sr = obj.GetComponent<SpriteRenderer>();
        if (sr != null) { Color c = sr.color; c.a = a; sr.color = c; }
        TextMesh tm = obj.GetComponent<TextMesh>();
        if (tm != null) { Color c = tm.color; c.a = a; tm.color = c; }
    }

    static void Apply(Pack p, float value, bool scale) {
        if (scale) {
            Vector3 s = p.obj.transform.localScale;
            if (p.scaleX) s.x = value;
            if (p.scaleY) s.y = value;
            p.obj.transform.localScale = s;
        } else {
            SetAlpha(p.obj, value);
        }
    }

    static void Step(List<Pack> packs, bool scale) {
        foreach (Pack p in packs.ToArray()) {
            if (p.obj == null) { packs.Remove(p); continue; }
            float k = p.duration <= 0f ? 1f : (Time.time - p.startTime) / p.duration;
            if (k < 1f) {
                Apply(p, p.from + (p.to - p.from) * k, scale);
                continue;
            }
            Apply(p, p.to, scale);
            packs.Remove(p);
            if (!scale && !p.appear) p.obj.SetActive(false);
        }
    }

    /// <summary>
    /// Fades obj to alpha over time seconds. An appearing object is switched on and starts from
    /// alpha 0; a disappearing one fades from its alpha and is switched off at the end. The last
    /// three flags are not used by this scene. A new fade replaces the object's running one.
    /// </summary>
    public static void QueueAppearDisappearSprite(GameObject obj, float time, float alpha, bool bAppear, bool bChildren, bool bSendOnEnd, bool bDestroyOnEnd) {
        EnsureRunner();
        RemoveFromQueueAppearDisappearPack(obj, false);
        if (bAppear) {
            obj.SetActive(true);
            SetAlpha(obj, 0f);
        }
        appearPacks.Add(new Pack { obj = obj, startTime = Time.time, duration = time, from = GetAlpha(obj), to = alpha, appear = bAppear });
    }

    /// <summary>
    /// Scales obj's x and/or y from its present scale to scale over time seconds. The flags
    /// bKeepActive and bSendOnEnd are not used by this scene. A new scaling replaces the running one.
    /// </summary>
    public static void QueueScaleSprite(GameObject obj, float scale, bool bScaleX, bool bScaleY, float time, bool bKeepActive, bool bSendOnEnd) {
        EnsureRunner();
        RemoveFromQueueScalingPack(obj, false);
        scalePacks.Add(new Pack { obj = obj, startTime = Time.time, duration = time, from = obj.transform.localScale.x, to = scale, scaleX = bScaleX, scaleY = bScaleY });
    }

    /// <summary>Stops obj's fade; bFinish first sets the fade's end value.</summary>
    public static void RemoveFromQueueAppearDisappearPack(GameObject obj, bool bFinish) {
        Remove(appearPacks, obj, bFinish, false);
    }

    /// <summary>Stops obj's scaling; bFinish first sets the scaling's end value.</summary>
    public static void RemoveFromQueueScalingPack(GameObject obj, bool bFinish) {
        Remove(scalePacks, obj, bFinish, true);
    }

    static void Remove(List<Pack> packs, GameObject obj, bool bFinish, bool scale) {
        for (int i = packs.Count - 1; i >= 0; i--) {
            if (packs[i].obj != obj) continue;
            if (bFinish) Apply(packs[i], packs[i].to, scale);
            packs.RemoveAt(i);
        }
    }
}
