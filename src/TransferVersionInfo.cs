/*
 * Names each supported pairing of a source and destination SQL Server version, with NotSupported
 * as the zero default. The 2016 and 2017 groups have no Upgrade member, and their numbers do not
 * follow the order of the target versions.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    public enum TransferVersionInfo
    {
        NotSupported = 0,
        Sql2000To2000 = 1,
        Sql2000Upgrade = 2,
        Sql2005To2005 = 3,
        Sql2005To2000 = 4,
        Sql2005Upgrade = 5,
        Sql2008To2008 = 6,
        Sql2008To2005 = 7,
        Sql2008To2000 = 8,
        Sql2008Upgrade = 9,
        Sql2012To2012 = 10,
        Sql2012To2008 = 11,
        Sql2012To2005 = 12,
        Sql2012To2000 = 13,
        Sql2012Upgrade = 14,
        Sql2014To2014 = 15,
        Sql2014To2012 = 16,
        Sql2014To2008 = 17,
        Sql2014To2005 = 18,
        Sql2014To2000 = 19,
        Sql2016To2005 = 20,
        Sql2016To2000 = 21,
        Sql2016To2008 = 22,
        Sql2016To2012 = 23,
        Sql2016To2014 = 24,
        Sql2016To2016 = 25,
        Sql2017To2005 = 26,
        Sql2017To2000 = 27,
        Sql2017To2008 = 28,
        Sql2017To2012 = 29,
        Sql2017To2014 = 30,
        Sql2017To2016 = 31,
        Sql2017To2017 = 32,
        /// <summary>
        /// Value 33 lies outside the 15–19 run of the other 2014 members, so the source version
        /// cannot be inferred from a numeric range.
        /// </summary>
        Sql2014Upgrade = 33,
    }
}
