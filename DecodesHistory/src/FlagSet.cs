/// <summary>
/// Holds seven independent yes/no flags, each read and written through its own get/set pair, and
/// turns the flags that are set into one text summary. A new instance starts with every flag false,
/// because the constructor assigns nothing. DescribeFlags reads the flags through the getters and
/// joins one piece of text per set flag.
/// </summary>
public sealed class FlagSet
{
    /// <summary>
    /// Each flag is a plain bool with no link to any other, so setting one never changes the rest.
    /// </summary>
    private bool HasHolesChkBox;
    private bool HasFaultsChkBox;
    private bool HasSuspiciousChkBox;
    private bool HasMissingBaseWeirChkBox;
    private bool HasMissingFrequencyChkBox;
    private bool HasMissingMinWeirChkBox;
    private bool HasMissingSiteBaseChkBox;

    /// <summary>
    /// Leaves all seven flags at their default of false.
    /// </summary>
    public FlagSet()
    {

    }

    public bool GetHasHoles()
    {
        return HasHolesChkBox;
    }

    public void SetHasHoles(bool value)
    {
        HasHolesChkBox = value;
    }

    public bool GetHasFaults()
    {
        return HasFaultsChkBox;
    }

    public void SetHasFaults(bool value)
    {
        HasFaultsChkBox = value;
    }

    public bool GetHasSuspicious()
    {
        return HasSuspiciousChkBox;
    }

    public void SetHasSuspicious(bool value)
    {
        HasSuspiciousChkBox = value;
    }

    public bool GetHasMissingBaseWeir()
    {
        return HasMissingBaseWeirChkBox;
    }

    public void SetHasMissingBaseWeir(bool value)
    {
        HasMissingBaseWeirChkBox = value;
    }

    public bool GetHasMissingFrequency()
    {
        return HasMissingFrequencyChkBox;
    }

    public void SetHasMissingFrequency(bool value)
    {
        HasMissingFrequencyChkBox = value;
    }

    public bool GetHasMissingMinWeir()
    {
        return HasMissingMinWeirChkBox;
    }

    public void SetHasMissingMinWeir(bool value)
    {
        HasMissingMinWeirChkBox = value;
    }

    public bool GetHasMissingSiteBase()
    {
        return HasMissingSiteBaseChkBox;
    }

    public void SetHasMissingSiteBase(bool value)
    {
        HasMissingSiteBaseChkBox = value;
    }

    public string DescribeFlags()
    {
        // Starts empty, so with no flag set nothing is appended and this empty string is what
        // reaches the final call.
        string description = string.Empty;
        if (GetHasHoles())
        {
            // Each set flag appends its own piece, returned by StringEncoder.fc for a fixed
            // number, and this code adds nothing between pieces. For example, with holes and
            // faults set, the text so far is the holes piece followed directly by the faults
            // piece.
            description += StringEncoder.fc(455817938);
        }
        if (GetHasFaults())
        {
            description += StringEncoder.fc(455817944);
        }
        if (GetHasSuspicious())
        {
            description += StringEncoder.fc(455817894);
        }
        if (GetHasMissingBaseWeir())
        {
            description += StringEncoder.fc(455817900);
        }
        // Missing min weir is appended before missing frequency, so the text lists them in that
        // order, not in the order of the fields.
        if (GetHasMissingMinWeir())
        {
            description += StringEncoder.fc(455817914);
        }
        if (GetHasMissingFrequency())
        {
            description += StringEncoder.fc(455817856);
        }
        if (GetHasMissingSiteBase())
        {
            description += StringEncoder.fc(455817870);
        }
        // The joined text goes to StringLib.TrimEndString along with one more piece from
        // StringEncoder.fc and false, rather than being returned directly, and callers get
        // whatever that call returns.
        return HA.Common.Strings.StringLib.TrimEndString(description, StringEncoder.fc(455834546), false);
    }
}
