// Stand-in for the printer-driver library: receipt status, marking code checks (FFD 1.2), the
// operator's confirmation of a marking code, and commands sent to the fiscal memory, with the
// fiscal memory's queue of marking code notifications kept in the simulated printer's state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.Utils;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Receipt status

        public APIReceiptStatusResponse GetReceiptStatus(string operatorPassword)
        {
            return Run<APIReceiptStatusResponse>(printer => new APIReceiptStatusResponse
            {
                FiscalReceiptInProgress = printer.FiscalReceiptInProgress,
                NotFiscalReceiptInProgress = printer.NotFiscalReceiptInProgress
            });
        }

        #endregion

        #region Marking codes

        /// <summary>Checks a marking code in the fiscal memory and, when asked, in the marking system.</summary>
        public APICheckMKResponse CheckKM(string operatorPassword, string saleItem, string markingCode, bool subdividedGoods_1291,
            int codeType_2100, int codeLength, string code_2000, int offset91, int offset92, int goodsCodeType_13XX,
            bool checkInOISM, int measure_2108, long numerator_1293, long denominator_1294)
        {
            return Run<APICheckMKResponse>(printer =>
                CheckCode(printer, code_2000, codeLength, codeType_2100, offset91, offset92, subdividedGoods_1291, numerator_1293, denominator_1294, checkInOISM));
        }

        /// <summary>Checks a marking code with its goods data, as a receipt item will carry it.</summary>
        public APICheckMKResponse CheckMK(string operatorPassword, bool hasCodeOfGoods1, CodeOfGoodsEnum codeOfGoods, bool subdividedGoods_1291,
            long quantity, int codeType_2100, int codeLength, string code_2000, int offset91, int offset92, int goodsCodeType_13XX,
            bool noOISM, bool hasTag2101, string tag2101, bool hasPlanedStatus_2003, int planedStatus_2003,
            long numerator_1293, long denominator_1294, int measure_2108,
            bool hasCodeOfGoods2, int codeLength2, string code2, int goodsCodeType2,
            bool hasCodeOfGoods3, int codeLength3, string code3, int goodsCodeType3)
        {
            return Run<APICheckMKResponse>(printer =>
            {
                if (quantity <= 0)
                {
                    return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Quantity must be above 0");
                }
                if (!Enum.IsDefined(typeof(MCMeasure_2108Enum), measure_2108))
                {
                    return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Measure " + measure_2108 + " is no unit of tag 2108");
                }
                if (hasPlanedStatus_2003 && !Enum.IsDefined(typeof(GoodsPlanedStatusEnum), planedStatus_2003))
                {
                    return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Planned status " + planedStatus_2003 + " is no value of tag 2003");
                }
                if (hasTag2101 && (tag2101 ?? "").Length == 0)
                {
                    return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Tag 2101 is empty");
                }
                if ((hasCodeOfGoods2 && (code2 ?? "").Length != codeLength2) || (hasCodeOfGoods3 && (code3 ?? "").Length != codeLength3))
                {
                    return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "A further goods code does not have its length");
                }
                return CheckCode(printer, code_2000, codeLength, codeType_2100, offset91, offset92, subdividedGoods_1291, numerator_1293, denominator_1294, !noOISM);
            });
        }

        /// <summary>The operator's answer for the code that the marking system reported wrong.</summary>
        public APIBaseResponse MCConfirmationForMC(string operatorPassword, MCConfirmationEnum confirmation)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (string.IsNullOrEmpty(printer.Marking.PendingCode))
                {
                    return Error<APIBaseResponse>(ERR_NOT_FOUND, "No marking code awaits confirmation");
                }
                printer.Marking.LastDecidedCode = printer.Marking.PendingCode;
                printer.Marking.LastDecision = confirmation.ToString();
                printer.Marking.PendingCode = "";
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        /// <summary>
        /// The checks that the code passes in the printer: its form, in the fiscal memory the
        /// crypto fields of the types it verifies (2 and 4), and in the marking system the check
        /// digit of its GTIN. A wrong code there awaits the operator's confirmation.
        /// </summary>
        private static APICheckMKResponse CheckCode(SimulatedPrinter printer, string code, int codeLength, int codeType_2100,
            int offset91, int offset92, bool subdividedGoods, long numerator, long denominator, bool askOISM)
        {
            code = code ?? "";
            if (code.Length == 0)
            {
                return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "No marking code");
            }
            if (code.Length != codeLength)
            {
                return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Code length " + codeLength + " is not the length of the code (" + code.Length + ")");
            }
            if (!((codeType_2100 >= 0 && codeType_2100 <= 5) || codeType_2100 == 255))
            {
                return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Code type " + codeType_2100 + " is no value of tag 2100");
            }
            if ((offset91 != MKParser.NoOffset && (offset91 < 0 || offset91 >= code.Length)) || (offset92 != MKParser.NoOffset && (offset92 < 0 || offset92 >= code.Length)))
            {
                return Error<APICheckMKResponse>(ERR_OUT_OF_RANGE, "Offsets 91/92 lie outside the code");
            }
            if (subdividedGoods && (denominator <= 0 || numerator <= 0 || numerator > denominator))
            {
                return Error<APICheckMKResponse>(ERR_BAD_PARAMETER, "Fraction " + numerator + "/" + denominator + " of subdivided goods is wrong");
            }

            bool complete;
            List<GS1Parser.Element> elements = GS1Parser.ParseElements(code, false, out complete);
            int result = 0;
            if (codeType_2100 == 2 || codeType_2100 == 4)
            {
                string key = elements.Where(e => e.AI.AI == "91").Select(e => e.Value).FirstOrDefault() ?? "";
                string signature = elements.Where(e => e.AI.AI == "92").Select(e => e.Value).FirstOrDefault() ?? "";
                bool cryptoOk = key.Length == 4 && signature.Length == (codeType_2100 == 2 ? 88 : 44);
                result |= 0x01 | (cryptoOk ? 0x02 : 0);
            }

            var response = new APICheckMKResponse();
            if (askOISM)
            {
                string gtin = elements.Where(e => e.AI.AI == "01").Select(e => e.Value).FirstOrDefault();
                if (gtin == null && (code.Length == 8 || code.Length == 13 || code.Length == 14) && code.All(char.IsDigit))
                {
                    gtin = code;
                }
                bool known = gtin != null && GtinCheckDigitOk(gtin);
                result |= 0x04 | (known ? 0x08 : 0);
                response.OISMStatus_2109 = known ? 1 : 2;
                response.AwaitsConfirmation = !known;
                printer.Marking.PendingCode = known ? "" : SimulatedPrinter.MarkingState.ForState(code);
            }
            response.ProductCheckResult_2106 = result;
            return response;
        }

        /// <summary>The GS1 check digit: weights 3 and 1 from the right, the last digit completing to a multiple of 10.</summary>
        private static bool GtinCheckDigitOk(string gtin)
        {
            int sum = 0;
            for (int i = gtin.Length - 2, weight = 3; i >= 0; i--, weight = 4 - weight)
            {
                sum += (gtin[i] - '0') * weight;
            }
            return (10 - sum % 10) % 10 == gtin[gtin.Length - 1] - '0';
        }

        #endregion

        #region Fiscal memory

        public APIFMStatusMCResponse FMGetStatusMC(string operatorPassword)
        {
            return Run<APIFMStatusMCResponse>(printer => new APIFMStatusMCResponse
            {
                FMQuantityonMCNotificationsinQueue = printer.MCNotifications.Length
            });
        }

        /// <summary>
        /// Sends one command to the fiscal memory. Type 1: the bytes are the command and its data;
        /// type 0: a full packet 04h, length (2 bytes), command and data, CRC16-CCITT (2 bytes).
        /// Retry, log, semaphore and timeout only steer the line to a device and change nothing here.
        /// </summary>
        public APIFMResponse FMGenericCommand(string operatorPassword, int type, int retry, bool log, bool semaphore, int timeout, List<byte> data)
        {
            return Run<APIFMResponse>(printer =>
            {
                byte[] bytes = (data ?? new List<byte>()).ToArray();
                if (type == 0)
                {
                    if (bytes.Length < 6 || bytes[0] != 0x04 || bytes[1] + (bytes[2] << 8) != bytes.Length - 5)
                    {
                        return FMError(ERR_BAD_PARAMETER, "Not a packet: 04h, length, command, data, CRC");
                    }
                    ushort crc = SimulatedPrinter.Crc16Ccitt(bytes.Skip(1).Take(bytes.Length - 3).ToArray());
                    if (bytes[bytes.Length - 2] != (byte)crc || bytes[bytes.Length - 1] != (byte)(crc >> 8))
                    {
                        return FMError(ERR_BAD_PARAMETER, "Packet CRC is wrong");
                    }
                    bytes = bytes.Skip(3).Take(bytes.Length - 5).ToArray();
                }
                else if (type != 1)
                {
                    return FMError(ERR_BAD_PARAMETER, "Type " + type + " is neither 0 (packet) nor 1 (command and data)");
                }
                if (bytes.Length == 0)
                {
                    return FMError(ERR_BAD_PARAMETER, "No command");
                }
                return FMCommand(printer, bytes);
            });
        }

        private static APIFMResponse FMError(int code, string description)
        {
            APIFMResponse response = Error<APIFMResponse>(code, description);
            response.FMData = new byte[0];
            return response;
        }

        private static APIFMResponse FMAnswer(IEnumerable<byte> data)
        {
            return new APIFMResponse { FMData = data.ToArray() };
        }

        /// <summary>
        /// The commands the simulated fiscal memory knows:
        /// 31h its number (16 characters); 43h the registration: the printer's registration number
        /// (20 characters) and the FFD version (tag 1209, 1 byte);
        /// D3 01 count of the queued notifications (2 bytes, high byte first);
        /// D4 00 the first queued notification: status, length (2), number (4);
        /// D4 01 the same for the one after it, an error when there is none;
        /// D5 offset (2) length (2): the first notification's bytes and one trailing byte;
        /// D6 00 count of the queue (2); D6 01 number (4) CRC (2): acknowledges the first
        /// notification, which leaves the queue. Numbers are least significant byte first.
        /// </summary>
        private static APIFMResponse FMCommand(SimulatedPrinter printer, byte[] bytes)
        {
            byte command = bytes[0];
            byte sub = bytes.Length > 1 ? bytes[1] : (byte)0xFF;
            SimulatedPrinter.MCNotificationState[] queue = printer.MCNotifications;
            switch (command)
            {
                case 0x31:
                    return FMAnswer(Encoding.ASCII.GetBytes(printer.FMNumber.PadRight(16).Substring(0, 16)));
                case 0x43:
                    return FMAnswer(Encoding.ASCII.GetBytes(printer.Registration.EcrRegNumber.PadRight(20).Substring(0, 20)).Concat(new[] { (byte)printer.Registration.FFDVersion }));
                case 0xD3:
                    if (sub != 0x01)
                    {
                        break;
                    }
                    return FMAnswer(new[] { (byte)(queue.Length >> 8), (byte)queue.Length });
                case 0xD4:
                    if (sub != 0x00 && sub != 0x01)
                    {
                        break;
                    }
                    int index = sub;
                    if (queue.Length <= index)
                    {
                        return FMError(ERR_NOT_FOUND, index == 0 ? "No notification in the queue" : "No further notification");
                    }
                    byte[] body = printer.NotificationBody(queue[index]);
                    return FMAnswer(new byte[] { 0x00 }
                        .Concat(BeldaZaProtocolParser.ConvertIntToByteArray(body.Length, 2))
                        .Concat(BeldaZaProtocolParser.ConvertIntToByteArray(queue[index].Number, 4)));
                case 0xD5:
                    if (bytes.Length < 5)
                    {
                        return FMError(ERR_BAD_PARAMETER, "D5 needs offset and length");
                    }
                    if (queue.Length == 0)
                    {
                        return FMError(ERR_NOT_FOUND, "No notification in the queue");
                    }
                    byte[] first = printer.NotificationBody(queue[0]);
                    int offset = bytes[1] + (bytes[2] << 8);
                    int length = bytes[3] + (bytes[4] << 8);
                    if (length == 0 || offset + length > first.Length)
                    {
                        return FMError(ERR_OUT_OF_RANGE, "Bytes " + offset + ".." + (offset + length - 1) + " lie outside the notification (" + first.Length + ")");
                    }
                    return FMAnswer(first.Skip(offset).Take(length).Concat(new byte[] { 0x00 }));
                case 0xD6:
                    if (sub == 0x00)
                    {
                        return FMAnswer(BeldaZaProtocolParser.ConvertIntToByteArray(queue.Length, 2));
                    }
                    if (sub != 0x01)
                    {
                        break;
                    }
                    if (bytes.Length < 8)
                    {
                        return FMError(ERR_BAD_PARAMETER, "D6 01 needs number and CRC");
                    }
                    if (queue.Length == 0)
                    {
                        return FMError(ERR_NOT_FOUND, "No notification in the queue");
                    }
                    uint number = BitConverter.ToUInt32(bytes, 2);
                    ushort crc = BitConverter.ToUInt16(bytes, 6);
                    byte[] head = printer.NotificationBody(queue[0]);
                    if (number != queue[0].Number || crc != BitConverter.ToUInt16(head, 3))
                    {
                        return FMError(ERR_BAD_PARAMETER, "Number " + number + " or CRC " + crc + " is not the first notification's");
                    }
                    printer.MCNotifications = queue.Skip(1).ToArray();
                    return FMAnswer(BeldaZaProtocolParser.ConvertIntToByteArray(printer.MCNotifications.Length, 2));
            }
            return FMError(ERR_UNKNOWN_COMMAND, "Unknown command " + BitConverter.ToString(bytes.Take(2).ToArray()));
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        /// <summary>A notification on the sale of marked goods, waiting in the fiscal memory to be read.</summary>
        public class MCNotificationState
        {
            public uint Number;
            public DateTime Time;
            public string MarkingCode = "";
        }

        /// <summary>
        /// The code that the marking system reported wrong, and the operator's last answer. Codes
        /// are kept with their control characters written as &lt;1D&gt;, which XML cannot hold.
        /// </summary>
        public class MarkingState
        {
            public string PendingCode = "";
            public string LastDecidedCode = "";
            public string LastDecision = "";

            public static string ForState(string code)
            {
                var text = new StringBuilder();
                foreach (char c in code)
                {
                    text.Append(c < ' ' ? "<" + ((int)c).ToString("X2") + ">" : c.ToString());
                }
                return text.ToString();
            }
        }

        public bool FiscalReceiptInProgress;
        public bool NotFiscalReceiptInProgress;
        public MCNotificationState[] MCNotifications;
        public MarkingState Marking;

        private void DefaultsFiscalMemory()
        {
            Marking = Marking ?? new MarkingState();
            if (MCNotifications == null)
            {
                string[] codes =
                {
                    "0104650001234566215A6bCd93AbC1",
                    "0104650001234566215A6bCe93AbC2",
                    "0104650001234566215A6bCf93AbC3"
                };
                MCNotifications = codes.Select((code, i) => new MCNotificationState
                {
                    Number = (uint)(i + 1),
                    Time = new DateTime(2026, 12, 1, 10, i, 0),
                    MarkingCode = code
                }).ToArray();
            }
        }

        /// <summary>
        /// A notification's bytes: format 01h, length of the data (2), CRC16-CCITT of the data (2),
        /// then the data as FFD TLVs (tag and length 2 bytes each, least significant byte first):
        /// 1041 fiscal memory number, 1040 notification number, 1012 time, 2000 marking code.
        /// </summary>
        public byte[] NotificationBody(MCNotificationState notification)
        {
            var tlv = new List<byte>();
            Action<int, byte[]> add = (tag, value) =>
            {
                tlv.AddRange(BitConverter.GetBytes((ushort)tag));
                tlv.AddRange(BitConverter.GetBytes((ushort)value.Length));
                tlv.AddRange(value);
            };
            add(1041, Encoding.ASCII.GetBytes(FMNumber));
            add(1040, BitConverter.GetBytes(notification.Number));
            add(1012, BitConverter.GetBytes((uint)(notification.Time - new DateTime(1970, 1, 1)).TotalSeconds));
            add(2000, Encoding.ASCII.GetBytes(notification.MarkingCode ?? ""));

            byte[] payload = tlv.ToArray();
            var body = new List<byte> { 0x01 };
            body.AddRange(BitConverter.GetBytes((ushort)payload.Length));
            body.AddRange(BitConverter.GetBytes(Crc16Ccitt(payload)));
            body.AddRange(payload);
            return body.ToArray();
        }

        /// <summary>CRC16-CCITT: polynomial 1021h, start value FFFFh.</summary>
        public static ushort Crc16Ccitt(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
