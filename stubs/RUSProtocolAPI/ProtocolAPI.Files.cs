// Stand-in for the printer-driver library: the printer's device files (FileOpen, FileGetSize,
// FileRead, FileWrite, FileClose). The simulated printer keeps its files by name; by default it
// holds the last saved fiscal document (tck.spl, tck.txt) and two logos (bico001.bmp, bico002.bmp).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>
        /// Opens one device file; the "nor:" volume prefix is dropped, so a name written with it is
        /// the name read without it. Reading needs an existing file; writing takes the size that
        /// the writes may fill. A file still open is closed first.
        /// </summary>
        public APIBaseResponse FileOpen(string operatorPassword, string path, FileOpenModeEnum mode, int size)
        {
            return Run<APIBaseResponse>(printer =>
            {
                string name = SimulatedPrinter.DeviceFileName(path);
                bool write = mode == FileOpenModeEnum.FileOpenModeWrite;
                if (name.Length == 0 || (write && size <= 0))
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Bad file name or size");
                }
                if (!write && printer.FindDeviceFile(name) == null)
                {
                    return Error<APIBaseResponse>(ERR_NOT_FOUND, "File not found: " + name);
                }
                printer.OpenDeviceFile = new SimulatedPrinter.OpenDeviceFileState { Name = name, Write = write, Size = size, Written = new byte[0] };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        public APIFileGetSizeResponse FileGetSize(string operatorPassword)
        {
            return Run<APIFileGetSizeResponse>(printer =>
            {
                SimulatedPrinter.OpenDeviceFileState open = printer.OpenDeviceFile;
                if (open == null || (!open.Write && printer.FindDeviceFile(open.Name) == null))
                {
                    return Error<APIFileGetSizeResponse>(ERR_NOT_FOUND, "No file open");
                }
                return new APIFileGetSizeResponse { Size = open.Write ? open.Size : printer.FindDeviceFile(open.Name).Data.Length };
            });
        }

        /// <summary>Reads up to count bytes from where the last read ended.</summary>
        public APIFileReadResponse FileRead(string operatorPassword, int count)
        {
            return Run<APIFileReadResponse>(printer =>
            {
                SimulatedPrinter.OpenDeviceFileState open = printer.OpenDeviceFile;
                if (open == null || open.Write || printer.FindDeviceFile(open.Name) == null)
                {
                    return Error<APIFileReadResponse>(ERR_NOT_FOUND, "No file open for reading");
                }
                if (count < 0)
                {
                    return Error<APIFileReadResponse>(ERR_BAD_PARAMETER, "Bad byte count " + count);
                }
                byte[] data = printer.FindDeviceFile(open.Name).Data;
                byte[] part = data.Skip(open.Position).Take(count).ToArray();
                open.Position += part.Length;
                return new APIFileReadResponse { Value = part };
            });
        }

        /// <summary>Appends bytes to the file open for writing, up to the size given at open.</summary>
        public APIBaseResponse FileWrite(string operatorPassword, List<byte> data)
        {
            return Run<APIBaseResponse>(printer =>
            {
                SimulatedPrinter.OpenDeviceFileState open = printer.OpenDeviceFile;
                if (open == null || !open.Write)
                {
                    return Error<APIBaseResponse>(ERR_NOT_FOUND, "No file open for writing");
                }
                if (data == null || open.Written.Length + data.Count > open.Size)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Write past the " + open.Size + " bytes given at open");
                }
                open.Written = open.Written.Concat(data).ToArray();
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        /// <summary>Closes the open file; a file open for writing is stored with what was written.</summary>
        public APIBaseResponse FileClose(string operatorPassword)
        {
            return Run<APIBaseResponse>(printer =>
            {
                SimulatedPrinter.OpenDeviceFileState open = printer.OpenDeviceFile;
                if (open == null)
                {
                    return Error<APIBaseResponse>(ERR_NOT_FOUND, "No file open");
                }
                if (open.Write)
                {
                    printer.StoreDeviceFile(open.Name, open.Written);
                }
                printer.OpenDeviceFile = null;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class DeviceFileState
        {
            public string Name;
            public byte[] Data;
        }

        public class OpenDeviceFileState
        {
            public string Name;
            public bool Write;
            public int Size;
            public int Position;
            public byte[] Written;
        }

        /// <summary>The printer's file system, name to bytes.</summary>
        public DeviceFileState[] DeviceFiles;

        /// <summary>The file that FileOpen opened, or null.</summary>
        public OpenDeviceFileState OpenDeviceFile;

        /// <summary>The name on the device: without the "nor:" volume and leading slashes.</summary>
        public static string DeviceFileName(string path)
        {
            string name = (path ?? "").Trim();
            if (name.StartsWith("nor:", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(4);
            }
            return name.TrimStart('\\', '/');
        }

        public DeviceFileState FindDeviceFile(string name)
        {
            return DeviceFiles.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void StoreDeviceFile(string name, byte[] data)
        {
            DeleteDeviceFile(name);
            DeviceFiles = DeviceFiles.Concat(new[] { new DeviceFileState { Name = name, Data = data } }).ToArray();
        }

        public void DeleteDeviceFile(string name)
        {
            DeviceFiles = DeviceFiles.Where(f => !string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        private void DefaultsDeviceFiles()
        {
            if (DeviceFiles != null)
            {
                return;
            }
            DefaultsReports();
            DeviceFiles = new DeviceFileState[0];
            SaveLastDocument(FMDocuments.LastOrDefault());
            StoreDeviceFile("bico001.bmp", Logo((x, y) => x == 0 || y == 0 || x == 15 || y == 7));
            StoreDeviceFile("bico002.bmp", Logo((x, y) => (x + y) % 2 == 0));
        }

        /// <summary>
        /// Keeps a fiscal document as the last saved one: tck.txt holds its text, tck.spl the
        /// spooled print (lines padded to the paper width, ending with a form feed).
        /// </summary>
        public void SaveLastDocument(FiscalDocumentState document)
        {
            if (document == null)
            {
                return;
            }
            string text = DocumentText(document);
            string spool = string.Join("\r\n", text.Split(new[] { "\r\n" }, StringSplitOptions.None).Select(l => l.PadRight(PaperColumns)));
            StoreDeviceFile("tck.txt", ReportBytes(text, 0x00));
            StoreDeviceFile("tck.spl", ReportBytes(spool, 0x0C));
        }

        /// <summary>A 16 x 8 monochrome BMP whose pixel (x, y) is black where dark says so.</summary>
        private static byte[] Logo(Func<int, int, bool> dark)
        {
            const int width = 16, height = 8, stride = 4;
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(stream))
            {
                w.Write((byte)'B');
                w.Write((byte)'M');
                w.Write(62 + stride * height);
                w.Write(0);
                w.Write(62);
                w.Write(40);
                w.Write(width);
                w.Write(height);
                w.Write((short)1);
                w.Write((short)1);
                w.Write(0);
                w.Write(stride * height);
                w.Write(2835);
                w.Write(2835);
                w.Write(2);
                w.Write(0);
                w.Write(new byte[] { 0, 0, 0, 0, 255, 255, 255, 0 });
                for (int y = height - 1; y >= 0; y--)
                {
                    byte[] row = new byte[stride];
                    for (int x = 0; x < width; x++)
                    {
                        if (!dark(x, y))
                        {
                            row[x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                    w.Write(row);
                }
                w.Flush();
                return stream.ToArray();
            }
        }
    }
}
