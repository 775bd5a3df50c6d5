/*
 * Lists the record columns a filter can target, with None as the zero value.
 */
using System;
using System.Windows.Forms;

namespace DecodesHistory
{
    [Flags]
    public enum FilterColumn
    {
        None,
        Callsign,
        CQ,
        Dxcc,
        State,
        Continent,
        Grid,
        CqZone,
        Prefix,
        Cnty
    }
}
