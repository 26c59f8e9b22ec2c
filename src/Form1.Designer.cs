using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NemoXengine;
using NemoMathLIB;
using DxVBLibA;

namespace WindowsApplication1
{
	public class Form1 : Form
	{
		private NemoXengine.NemoX Nemo;
		private cNemo_Mesh Mesh;
		private cNemo_Tools Tool;
		private cNemo_Camera CAMERA;
		private float MoveSpeed = 1;
		private System.ComponentModel.Container components = null;
		
		public Form1() : base()
		{
			this.Nemo = null;
			this.Tool = null;
			this.CAMERA = null;
			InitializeComponent();
		}
		
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.Nemo = null;
			this.Tool = null;
			this.CAMERA = null;

			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(360, 273);
			this.Name = "Form1";
			this.Text = "NemoX Tutorial 1 Windowed application";
			
			this.Load += new System.EventHandler(this.Form1_Load);
		}

		[STAThread()]
		private static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
			base.Show();
			Refresh();
			Nemo = new NemoXengine.NemoXClass();
			Tool = new NemoXengine.cNemo_ToolsClass();
			Nemo.INITIALIZE_Windowed(this.Handle.ToInt32(), NEMO_DEVICE_TYPE.NEMO_DEVICE_32BITFULLSCREEN, true);
			BuildGeometry();
			GameLoop();
		}
		
		private void BuildGeometry()
		{
			Mesh = new cNemo_MeshClass();
			Mesh.Add_Texture("..\\..\\Data\\Relief_8.jpg", false);
			// Ground floor
			D3DVECTOR P1 = Tool.Vector(-5000, -10, -5000);
			D3DVECTOR P2 = Tool.Vector(5000, -10, 5000);
			Mesh.Add_WallFloor(ref P1, ref P2, 1, 1, 0);
			Mesh.BuildMesh();
		}
		
		private void GameLoop()
		{
			Nemo.Set_BackBuffer_ClearColor(-12312112);
			
			while (!IsDisposed && !Nemo.Get_KeyPress(NEMO_KEY_CONST.NEMO_KEY_ESCAPE))
			{
				Nemo.Begin3D(-1);
					Mesh.Render();
					Nemo.Draw_Text(Nemo.FramesPerSeconde.ToString(), 10, 10, Tool.RGBA(255, 25, 255, 255));
				Nemo.End3D();
				Application.DoEvents();
			}
			Dispose(true);
		}
	}
}
