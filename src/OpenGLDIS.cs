/*
 * Form that draws a cube with six colored faces, turned by three angles read from the shared
 * device data. On each tick the timer copies the values at GX_R, GY_R and GZ_R in
 * Define.DevOputData into _x, _y and _z. The OpenGL control's draw handler reads those fields to
 * rotate the cube. The timer is enabled at load only when Define.SerialConnectFlag is set, and it
 * is disabled when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SharpGL;

namespace FenraLio
{
    public partial class OpenGLDIS : Form
    {
        //显示
        private float _x = 0.0f;
        private float _y = 0.0f;
        private float _z = 0.0f;
        /// <summary>
        /// Drawing mode passed to Begin. With GL_QUADS every four vertices form one face, so the 24
        /// vertices below give six faces.
        /// </summary>
        private uint _model = OpenGL.GL_QUADS;
        public OpenGLDIS()
        {
            InitializeComponent();
        }

        private void OpenGLDIS_Load(object sender, EventArgs e)
        {
            // 20 ms between ticks, about 50 angle updates a second.
            OpenGLTimer.Interval = 20;
		    OpenGLTimer.Tick += new EventHandler(Timer1_Tick);
             // The timer starts only if a port is connected at load time. OpenGLTimer is public, so
             // enabling it later is left to the caller.
             if (Define.SerialConnectFlag)
            {
                OpenGLTimer.Enabled = true; 
            } 
        }
            


        /// <summary>
        /// GL显示区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openGLCtrl1_OpenGLDraw(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //正面       
            OpenGL m_openGL = openGLCtrl1.OpenGL;
            m_openGL.Clear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT);
            // Resetting the matrix each frame makes the angles absolute rather than adding up over
            // frames. The move of 6 units along -Z places the cube, which spans -1 to 1 on each
            // axis, in front of the viewer.
            m_openGL.LoadIdentity();
            m_openGL.Translate(0.0f, 0.0f, -6.0f);
            // The angles are taken as degrees. Each Rotate multiplies onto the current matrix, so
            // vertices are effectively turned about Z first, then Y, then X.
            m_openGL.Rotate(_x, 1.0f, 0.0f, 0.0f);
            m_openGL.Rotate(_y, 0.0f, 1.0f, 0.0f);
            m_openGL.Rotate(_z, 0.0f, 0.0f, 1.0f);
            m_openGL.Begin(_model); //绘制正方形
            m_openGL.Color(0.0f, 1.0f, 0.0f);
            m_openGL.Vertex(1f, 1f, -1f);
            m_openGL.Vertex(-1f, 1f, -1f);
            m_openGL.Vertex(-1f, 1f, 1f);
            m_openGL.Vertex(1f, 1f, 1f);
            m_openGL.Color(1f, 0.5f, 0f);
            m_openGL.Vertex(1f, -1f, 1f);
            m_openGL.Vertex(-1f, -1f, 1f);
            m_openGL.Vertex(-1f, -1f, -1f);
            m_openGL.Vertex(1f, -1f, -1f);
            m_openGL.Color(1f, 0f, 0f);
            m_openGL.Vertex(1f, 1f, 1f);
            m_openGL.Vertex(-1f, 1f, 1f);
            m_openGL.Vertex(-1f, -1f, 1f);
            m_openGL.Vertex(1f, -1f, 1f);
            m_openGL.Color(1f, 1f, 0f);
            m_openGL.Vertex(1f, -1f, -1f);
            m_openGL.Vertex(-1f, -1f, -1f);
            m_openGL.Vertex(-1f, 1f, -1f);
            m_openGL.Vertex(1f, 1f, -1f);
            m_openGL.Color(0f, 0f, 1f);
            m_openGL.Vertex(-1f, 1f, 1f);
            m_openGL.Vertex(-1f, 1f, -1f);
            m_openGL.Vertex(-1f, -1f, -1f);
            m_openGL.Vertex(-1f, -1f, 1f);
            m_openGL.Color(1f, 0f, 1f);
            m_openGL.Vertex(1f, 1f, -1f);
            m_openGL.Vertex(1f, 1f, 1f);
            m_openGL.Vertex(1f, -1f, 1f);
            m_openGL.Vertex(1f, -1f, -1f);
            m_openGL.End();
      
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            _x = Define.DevOputData[DevOutName.GX_R];
            _y = Define.DevOputData[DevOutName.GY_R];
            _z = Define.DevOputData[DevOutName.GZ_R];
        }
        /// <summary>
        /// 窗口关闭，停止timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Close(object sender, FormClosingEventArgs e)
        {
             this.DialogResult = DialogResult.Cancel;
             if (OpenGLTimer.Enabled)
             {
                 OpenGLTimer.Enabled = false;
             }

        }




    
    }
}
