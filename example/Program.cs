/*
 * The host's part and no more: makes an account and the menu window, loads the plug-in, shows its
 * window in the menu, starts it once shown and stops it when the window closes.
 */
using System;
using System.Windows.Forms;
using Obsalin;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        var account = new Account { Code = "demo", Id = "1" };
        var menu = new FrmMenu { Text = "Menu", Width = 1000, Height = 720 };
        var plugin = new AppPlugin(account, menu);

        FrmTemplate window = plugin.PluginForm();
        window.TopLevel = false;
        window.FormBorderStyle = FormBorderStyle.None;
        window.Dock = DockStyle.Fill;
        menu.Controls.Add(window);
        menu.Text = plugin.Name();
        menu.Shown += async (s, e) => await plugin.Start();
        menu.FormClosing += (s, e) => plugin.Stop();
        window.Show();
        Application.Run(menu);
    }
}
