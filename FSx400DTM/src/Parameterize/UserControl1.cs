/*
 * A Windows Forms user control that declares two group boxes, several labels and a set of
 * DTGLabelTextUnit fields, and frees its designer component container when disposed. Its only
 * logic is the constructor and the Dispose override, so the fields are reached through the
 * control's own initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM.Src.Parameterize
{
    public partial class UserControl1 : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grp3cross3;
        private DTGLabel dtgLBLPressUnit;
        private DTGLabel dtgLBLTempUnit;
        private Label label2;
        private Label label1;
        private DTGLabelTextUnit dtgLTUT3P3;
        private DTGLabelTextUnit dtgLTUT3P2;
        private DTGLabelTextUnit dtgLTUT3P1;
        private DTGLabelTextUnit dtgLTUT2P3;
        private DTGLabelTextUnit dtgLTUT2P2;
        private DTGLabelTextUnit dtgLTUT2P1;
        private DTGLabelTextUnit dtgLTUT1P3;
        private DTGLabelTextUnit dtgLTUT1P2;
        private DTGLabelTextUnit dtgLTUT1P1;
        private DTGLabelTextUnit dtgLTUP3;
        private DTGLabelTextUnit dtgLTUP2;
        private DTGLabelTextUnit dtgLTUP1;
        private DTGLabelTextUnit dtgLTUT3;
        private DTGLabelTextUnit dtgLTUT2;
        private DTGLabelTextUnit dtgLTUT1;
        private GroupBox grp4cross3;
        private DTGLabel dtgLabel1;
        private DTGLabel dtgLabel2;
        private Label label3;
        private Label label4;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        private DTGLabelTextUnit dtgLTUP4;
        private DTGLabelTextUnit dtgLTUT3P4;
        private DTGLabelTextUnit dtgLTUT2P4;
        private DTGLabelTextUnit dtgLTUT1P4;

        public UserControl1()
        {
            // Code added to the constructor that touches any control field belongs after this
            // call, since those fields are null until assigned.
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, when disposing is true.
            // During finalization, when disposing is false, other managed objects may already be
            // collected and are left alone. The null check covers a control that never created a
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base UserControl still releases its window handle and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
