/*
 * Reads the Description attribute on a ServerType member, splits it on commas and returns the part
 * at index 0, 1, 2 or 3, one index per method. A description "A,B,C,D" gives "B" from
 * GetServerTypeAbbr.
 */
using System;

namespace PELDEBEX.ServerCluster.Server
{
    public static class Helper
    {
        public static String GetServerTypeFriendlyName(ServerType serverType)
        {
            // Throws if the value is not a named member, if the member has no Description
            // attribute, or if the text has too few comma parts. Split does not trim, so spaces
            // after commas stay in the result.
            return ((System.ComponentModel.DescriptionAttribute[])serverType.GetType().GetField(serverType.ToString()).
                        GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false))[0].Description.Split(',')[0];
        }

        public static String GetServerTypeAbbr(ServerType serverType)
        {
            return ((System.ComponentModel.DescriptionAttribute[])serverType.GetType().GetField(serverType.ToString()).
                        GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false))[0].Description.Split(',')[1];
        }

        public static String GetServerChannelPrefix(ServerType serverType)
        {
            return ((System.ComponentModel.DescriptionAttribute[])serverType.GetType().GetField(serverType.ToString()).
                        GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false))[0].Description.Split(',')[2];
        }

        public static String GetClientChannelPrefix(ServerType serverType)
        {
            return ((System.ComponentModel.DescriptionAttribute[])serverType.GetType().GetField(serverType.ToString()).
                        GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false))[0].Description.Split(',')[3];
        }
    }
}
