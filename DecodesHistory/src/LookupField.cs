/// <summary>
/// Names the fields available for lookup, with County and Cnty kept as separate values.
/// </summary>
public enum LookupField
{
    Callsign,
    Continent,
    County,
    Cqzone,
    Dxcc,
    Gridsquare,
    Prefix,
    State,
    Cnty
}
