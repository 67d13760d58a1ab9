// Stands in for the Unity engine: textures, materials, renderers, sounds and terrain data.
// Nothing is rendered or heard; each keeps the values that the scripts read and write.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        private readonly Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color)
        {
            pixels[Clamp(y, height) * width + Clamp(x, width)] = color;
        }

        // A coordinate past the edge reads the nearest pixel on it.
        public Color GetPixel(int x, int y)
        {
            return pixels[Clamp(y, height) * width + Clamp(x, width)];
        }

        private static int Clamp(int i, int size)
        {
            return Math.Max(0, Math.Min(size - 1, i));
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

        public Texture mainTexture { get; set; }

        public Vector4 GetVector(string propertyName)
        {
            Vector4 v;
            vectors.TryGetValue(propertyName, out v);
            return v;
        }

        public void SetVector(string propertyName, Vector4 vector)
        {
            vectors[propertyName] = vector;
        }
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("Playing sound " + (clip == null ? "(none)" : clip.name));
        }
    }

    public class Terrain : Behaviour
    {
        public TerrainData terrainData;
    }

    public class TerrainData : Object
    {
        // Heights from 0 to 1 of size.y, indexed [z, x] across the terrain.
        private float[,] heights = new float[1, 1];

        public Vector3 size { get; set; }

        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
            this.heights = heights;
        }

        // x and y run from 0 to 1 across the terrain's x and z.
        public float GetInterpolatedHeight(float x, float y)
        {
            float fx = Math.Max(0, Math.Min(1, x)) * (heights.GetLength(1) - 1);
            float fy = Math.Max(0, Math.Min(1, y)) * (heights.GetLength(0) - 1);
            int x0 = (int)fx, y0 = (int)fy;
            int x1 = Math.Min(x0 + 1, heights.GetLength(1) - 1), y1 = Math.Min(y0 + 1, heights.GetLength(0) - 1);
            float near = heights[y0, x0] + (heights[y0, x1] - heights[y0, x0]) * (fx - x0);
            float far = heights[y1, x0] + (heights[y1, x1] - heights[y1, x0]) * (fx - x0);
            return (near + (far - near) * (fy - y0)) * size.y;
        }

        // The surface normal from the slope of the interpolated heights.
        public Vector3 GetInterpolatedNormal(float x, float y)
        {
            float step = 0.5f / Math.Max(heights.GetLength(0), heights.GetLength(1));
            float dx = (GetInterpolatedHeight(x + step, y) - GetInterpolatedHeight(x - step, y)) / (2 * step * size.x);
            float dz = (GetInterpolatedHeight(x, y + step) - GetInterpolatedHeight(x, y - step)) / (2 * step * size.z);
            return new Vector3(-dx, 1, -dz).normalized;
        }
    }
}
