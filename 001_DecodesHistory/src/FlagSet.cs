/// <summary>
/// Holds seven yes/no check options, all false until set.
/// </summary>
public sealed class FlagSet
{
    private bool HasHolesChkBox;
    private bool HasFaultsChkBox;
    private bool HasSuspiciousChkBox;
    private bool HasMissingBaseWeirChkBox;
    private bool HasMissingFrequencyChkBox;
    private bool HasMissingMinWeirChkBox;
    private bool HasMissingSiteBaseChkBox;

    public FlagSet()
    {

    }

    public bool GetFlagOne()
    {
        return HasHolesChkBox;
    }

    public void SetFlagOne(bool value)
    {
        HasHolesChkBox = value;
    }

    public bool GetFlagTwo()
    {
        return HasFaultsChkBox;
    }

    public void SetFlagTwo(bool value)
    {
        HasFaultsChkBox = value;
    }

    public bool GetFlagThree()
    {
        return HasSuspiciousChkBox;
    }

    public void SetFlagThree(bool value)
    {
        HasSuspiciousChkBox = value;
    }

    public bool GetFlagFour()
    {
        return HasMissingBaseWeirChkBox;
    }

    public void SetFlagFour(bool value)
    {
        HasMissingBaseWeirChkBox = value;
    }

    public bool GetFlagFive()
    {
        return HasMissingFrequencyChkBox;
    }

    public void SetFlagFive(bool value)
    {
        HasMissingFrequencyChkBox = value;
    }

    public bool GetFlagSix()
    {
        return HasMissingMinWeirChkBox;
    }

    public void SetFlagSix(bool value)
    {
        HasMissingMinWeirChkBox = value;
    }

    public bool GetFlagSeven()
    {
        return HasMissingSiteBaseChkBox;
    }

    public void SetFlagSeven(bool value)
    {
        HasMissingSiteBaseChkBox = value;
    }

    /// <summary>
    /// Builds one text from the chosen checks, appending a piece for each true flag.
    /// </summary>
    public string DescribeFlags()
    {
        // With no flag set the result stays an empty string.
        string description = string.Empty;
        if (GetFlagOne())
        {
            description += StringEncoder.fc(455817938);
        }
        if (GetFlagTwo())
        {
            description += StringEncoder.fc(455817944);
        }
        if (GetFlagThree())
        {
            description += StringEncoder.fc(455817894);
        }
        if (GetFlagFour())
        {
            description += StringEncoder.fc(455817900);
        }
        // Flag six is appended before flag five, so the text lists them in that order, not by flag
        // number.
        if (GetFlagSix())
        {
            description += StringEncoder.fc(455817914);
        }
        if (GetFlagFive())
        {
            description += StringEncoder.fc(455817856);
        }
        if (GetFlagSeven())
        {
            description += StringEncoder.fc(455817870);
        }
        // The trailing separator left by the last appended piece is trimmed off before returning.
        return HA.Common.Strings.StringLib.TrimEndString(description, StringEncoder.fc(455834546), false);
    }
}
