// Stand-in for the Unity engine (Texture2D): not the engine; the pixels are kept in a Color array.
using System;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private readonly Color[] m_Pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            base.width = width;
            base.height = height;
            format = textureFormat;
            m_Pixels = new Color[Math.Max(0, width * height)];
            name = string.Empty;
        }

        public TextureFormat format { get; private set; }

        public void Apply() { }

        // Reads the screen into the texture; nothing is rendered here, so the area reads black.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
            {
                for (int x = 0; x < (int)source.width; x++)
                {
                    int px = destX + x, py = destY + y;
                    if (px < 0 || py < 0 || px >= width || py >= height) continue;
                    m_Pixels[py * width + px] = Color.black;
                }
            }
        }
    }
}
