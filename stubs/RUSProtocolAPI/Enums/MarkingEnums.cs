// Stand-in for the printer-driver library's enums of marking codes (FFD 1.2) and of the marking
// code confirmation. Values follow the FFD 1.2 tags where the tag defines them.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    /// <summary>Measure unit of the marked goods, tag 2108.</summary>
    public enum MCMeasure_2108Enum : int
    {
        Piece = 0,
        Gram = 10,
        Kilogram = 11,
        Ton = 12,
        Centimeter = 20,
        Decimeter = 21,
        Meter = 22,
        CentimeterSquare = 30,
        DecimeterSquare = 31,
        MeterSquare = 32,
        Milliliter = 40,
        Liter = 41,
        CubicMeter = 42,
        KilowattHour = 50,
        Gigacalorie = 51,
        Day = 70,
        Hour = 71,
        Minute = 72,
        Second = 73,
        Kilobyte = 80,
        Gigabyte = 82,
        Terabyte = 83,
        Other = 255
    }

    /// <summary>Planned status of the marked goods, tag 2003.</summary>
    public enum GoodsPlanedStatusEnum : int
    {
        PcsRealized = 1,
        MeasuredInRealization = 2,
        PcsReturn = 3,
        MeasuredReturn = 4,
        PcsInRealization = 5,
        MeasuredRealized = 6,
        NotChanged = 255
    }

    /// <summary>Type of the receipt, tag 1054.</summary>
    public enum ReceiptTypeEnum : int
    {
        Sale = 1,
        SaleReturn = 2,
        Purchase = 3,
        PurchaseReturn = 4
    }

    /// <summary>Kind of the goods code sent with a marking code check.</summary>
    public enum CodeOfGoodsEnum : int
    {
        OK_Mark = 0,
        EGAIS_20 = 1,
        FullMarkedGoodsCode_43 = 2,
        ShortMarkedGoodsCode_4 = 3
    }

    /// <summary>The operator's answer when the marking system reports a wrong code.</summary>
    public enum MCConfirmationEnum : int
    {
        ConfirmMCForDiscrepancyResolution = 0,
        CancelGoodsCodeInReceipt = 1,
        CancelGoodsCode = 2
    }
}
