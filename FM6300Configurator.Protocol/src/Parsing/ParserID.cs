namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// The packets of a profile read, by the ID of the parser that reads each one.
    /// </summary>
    public enum ParserID : short
    {
        Start = 1,
        SModes = 3,
        Geofence = 4,
        Gprs = 6,
        Sms = 7,
        Securnum = 8,
        SmsWTime = 9,
        Operator = 10,
        Trip = 11,
        Autogeofencing = 12,
    }
}
