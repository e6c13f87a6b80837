// Stand-in for CesImages.exe, the outside image-processing tool that LIS starts from the menu
// "Hồ sơ quét > Xử lý ảnh" (Application.StartupPath\CesImages.exe). The tool itself is not part of
// this project; this plain window only shows that it was started.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CesImages
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form();
            form.Text = "CesImages";
            form.ClientSize = new Size(420, 120);
            form.StartPosition = FormStartPosition.CenterScreen;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Chương trình này đứng thay cho công cụ xử lý ảnh CesImages.exe.\n"
                + "(Stand-in for the CesImages image-processing tool.)";
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
