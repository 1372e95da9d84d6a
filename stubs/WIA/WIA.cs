// Plain stand-in for WIA (Windows Image Acquisition, a Windows COM library driving a scanner
// device), which this machine does not have: only the members that Foto_Scanner_New calls, under
// their WIA names. Its one scanner "scans" the image file named by the environment variable
// SCANNER_IMAGE; with that unset there is no scanner and ShowSelectDevice throws a COMException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        ScannerDeviceType = 1
    }

    public static class FormatID
    {
        public const string wiaFormatPNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class Property
    {
        public string Name { get; set; }
        public int PropertyID { get; set; }
        public object Value { get; set; }
    }

    /// <summary>An item's properties, found by PropertyID (an int) or by Name (a string).</summary>
    public class Properties : IEnumerable
    {
        private readonly List<Property> list = new List<Property>();

        internal void Add(int id, string name, object value)
        {
            list.Add(new Property { PropertyID = id, Name = name, Value = value });
        }

        public Property this[object index]
        {
            get
            {
                Property p = list.Find(x => index is int ? x.PropertyID == (int)index : x.Name == index as string);
                if (p == null) throw new COMException("Property not found: " + index);
                return p;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class Formats : List<string>
    {
        public override string ToString()
        {
            return string.Join(", ", ToArray());
        }
    }

    public class Item
    {
        public Properties Properties { get; } = new Properties();
        public Formats Formats { get; } = new Formats { FormatID.wiaFormatPNG };

        public Item()
        {
            Properties.Add(6146, "Current Intent", 0);
            Properties.Add(6147, "Horizontal Resolution", 100);
            Properties.Add(6148, "Vertical Resolution", 100);
            Properties.Add(6149, "Horizontal Start Position", 0);
            Properties.Add(6150, "Vertical Start Position", 0);
            Properties.Add(6151, "Horizontal Extent", 850);
            Properties.Add(6152, "Vertical Extent", 1100);
            Properties.Add(6154, "Brightness", 0);
            Properties.Add(6155, "Contrast", 0);
        }
    }

    public class Items
    {
        private readonly Item item = new Item();

        /// <summary>1-based, as WIA collections are; the stand-in's scanner has one item.</summary>
        public Item this[int index]
        {
            get
            {
                if (index != 1) throw new COMException("No item " + index);
                return item;
            }
        }
    }

    public class Device
    {
        public string DeviceID { get { return DeviceInfo.ScannerID; } }
        public Items Items { get; } = new Items();
    }

    public class DeviceInfo
    {
        internal const string ScannerID = "SCANNER_IMAGE";

        public string DeviceID { get { return ScannerID; } }

        public Device Connect()
        {
            return new Device();
        }
    }

    public interface DeviceManager
    {
        List<DeviceInfo> DeviceInfos { get; }
    }

    public class DeviceManagerClass : DeviceManager
    {
        /// <summary>The stand-in's one scanner while SCANNER_IMAGE is set, else none.</summary>
        public List<DeviceInfo> DeviceInfos
        {
            get
            {
                List<DeviceInfo> infos = new List<DeviceInfo>();
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SCANNER_IMAGE"))) infos.Add(new DeviceInfo());
                return infos;
            }
        }
    }

    public class ImageFile
    {
        private readonly string source;

        internal ImageFile(string source)
        {
            this.source = source;
        }

        /// <summary>Writes the scanned page as PNG, the one transfer format the stand-in offers; like WIA, refuses to overwrite a file.</summary>
        public void SaveFile(string fileName)
        {
            if (File.Exists(fileName)) throw new COMException("File exists: " + fileName);
            using (FileStream input = new FileStream(source, FileMode.Open, FileAccess.Read))
            using (Bitmap bmp = new Bitmap(input))
            using (FileStream output = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
                bmp.Save(output, ImageFormat.Png);
        }
    }

    public class CommonDialogClass
    {
        /// <summary>Returns the stand-in's scanner; with none, throws (cancelError or not), as WIA does when no device is there.</summary>
        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError)
        {
            List<DeviceInfo> infos = new DeviceManagerClass().DeviceInfos;
            if (deviceType != WiaDeviceType.ScannerDeviceType || infos.Count == 0)
                throw new COMException("No WIA device of the selected type is available.");
            return infos[0].Connect();
        }

        /// <summary>"Scans" the SCANNER_IMAGE file; null when it is not there.</summary>
        public object ShowTransfer(Item item, string formatID, bool cancelError)
        {
            string source = Environment.GetEnvironmentVariable("SCANNER_IMAGE");
            if (string.IsNullOrEmpty(source) || !File.Exists(source))
            {
                if (cancelError) throw new COMException("The scan was cancelled.");
                return null;
            }
            return new ImageFile(source);
        }
    }
}
