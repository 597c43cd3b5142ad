// Stand-in for the desktop GIS program that loads the add-in (ESRI.ArcGISExplorer.Application):
// one window with the map display and, docked at its right, each DockWindow found in the .dll
// files beside Host.exe, with a layer for each shapefile named on the command line.
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Application
{
    public static class Application
    {
        public static MapDisplay ActiveMapDisplay { get; internal set; }
    }

    public class DockWindow : UserControl
    {
    }

    public class HostWindow : Form
    {
        public HostWindow(params string[] shapefiles)
        {
            Text = "ElsaTia - Host";
            ClientSize = new Size(1100, 700);
            var display = new MapDisplay { Dock = DockStyle.Fill };
            Application.ActiveMapDisplay = display;
            foreach (string shapefile in shapefiles)
            {
                var layer = new FeatureLayer(new DataSourceProperties(Path.GetFullPath(shapefile)));
                if (layer.Connect())
                    display.Map.ChildItems.Add(layer);
            }
            Controls.Add(display);
            foreach (string dll in Directory.GetFiles(Path.GetDirectoryName(typeof(HostWindow).Assembly.Location), "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(dll).GetTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    if (type.IsSubclassOf(typeof(DockWindow)) && !type.IsAbstract)
                    {
                        var window = (DockWindow)Activator.CreateInstance(type);
                        window.Dock = DockStyle.Right;
                        Controls.Add(window);
                    }
                }
            }
            foreach (FeatureLayer layer in display.Map.ChildItems)
            {
                display.ZoomTo(layer);
                break;
            }
        }

        [STAThread]
        private static void Main(string[] args)
        {
            System.Windows.Forms.Application.Run(new HostWindow(args));
        }
    }
}
