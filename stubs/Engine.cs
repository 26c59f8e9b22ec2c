// Stand-in for the 3D engine and DxVBLibA, Windows COM libraries: it draws with GDI+, no 3D.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DxVBLibA;

namespace DxVBLibA
{
	public struct D3DVECTOR
	{
		public float x, y, z;
	}
}

namespace NemoMathLIB
{
}

namespace NemoXengine
{
	public enum NEMO_DEVICE_TYPE { NEMO_DEVICE_32BITFULLSCREEN }
	public enum NEMO_KEY_CONST { NEMO_KEY_ESCAPE = (int)Keys.Escape }

	public class NemoX
	{
		internal static Graphics Canvas;
		Bitmap frame;
		Control form;
		HashSet<int> keys = new HashSet<int>();
		int clearColor, count, second = Environment.TickCount;
		public int FramesPerSeconde;

		public void INITIALIZE_Windowed(int hWnd, NEMO_DEVICE_TYPE type, bool windowed)
		{
			form = Control.FromHandle((IntPtr)hWnd);
			form.KeyDown += (sender, e) => keys.Add(e.KeyValue);
			// Mono maps a form shown in its Load handler only when it is shown again.
			form.Hide();
			form.Show();
		}

		public void Set_BackBuffer_ClearColor(int argb)
		{
			clearColor = argb;
		}

		public void Begin3D(int flags)
		{
			frame = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
			Canvas = Graphics.FromImage(frame);
			Canvas.Clear(Color.FromArgb(clearColor));
		}

		public void Draw_Text(string text, int x, int y, int argb)
		{
			using (Brush brush = new SolidBrush(Color.FromArgb(argb)))
			{
				Canvas.DrawString(text, form.Font, brush, x, y);
			}
		}

		public void End3D()
		{
			Canvas.Dispose();
			using (Graphics window = form.CreateGraphics())
			{
				window.DrawImage(frame, 0, 0);
			}
			frame.Dispose();
			count++;
			if (Environment.TickCount - second >= 1000)
			{
				FramesPerSeconde = count;
				count = 0;
				second = Environment.TickCount;
			}
		}

		public bool Get_KeyPress(NEMO_KEY_CONST key)
		{
			return keys.Remove((int)key);
		}
	}

	public class NemoXClass : NemoX
	{
	}

	public class cNemo_Tools
	{
		public D3DVECTOR Vector(float x, float y, float z)
		{
			return new D3DVECTOR { x = x, y = y, z = z };
		}

		public int RGBA(int r, int g, int b, int a)
		{
			return Color.FromArgb(a, r, g, b).ToArgb();
		}
	}

	public class cNemo_ToolsClass : cNemo_Tools
	{
	}

	public class cNemo_Mesh
	{
		Image texture;

		public void Add_Texture(string file, bool colorKey)
		{
			texture = Image.FromFile(file.Replace('\\', '/'));
		}

		/// <summary>
		/// This stub drops the wall and floor geometry, so Render draws only the texture over the
		/// lower half, where the engine renders the mesh in 3D.
		/// </summary>
		public void Add_WallFloor(ref D3DVECTOR p1, ref D3DVECTOR p2, float tileU, float tileV, int flags)
		{
		}

		public void BuildMesh()
		{
		}

		// A floor below the eye fills the lower half of the frame.
		public void Render()
		{
			RectangleF box = NemoX.Canvas.VisibleClipBounds;
			NemoX.Canvas.DrawImage(texture, 0, box.Height / 2, box.Width, box.Height / 2);
		}
	}

	public class cNemo_MeshClass : cNemo_Mesh
	{
	}

	public class cNemo_Camera
	{
	}
}
