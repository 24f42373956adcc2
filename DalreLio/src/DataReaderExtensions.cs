/*
 * Reads a named column as a nullable DateTimeOffset, accepting values already typed as
 * DateTimeOffset, DateTime or parseable text, and returning null for database nulls and any other
 * type.
 */
using System;
using System.Data;

namespace DalreLio
{
    public static class DataReaderExtensions
    {
        public static DateTimeOffset? GetDateTimeOffsetOrNull(this IDataReader reader, string column)
        {
            var value = reader[column];
            if (value == DBNull.Value || value == null)
                return null;

            if (value is DateTimeOffset)
                return (DateTimeOffset)value;

            // The offset comes from the DateTime's Kind: a UTC value gets a zero offset, and Local
            // or Unspecified values get the machine's local offset.
            if (value is DateTime)
                return new DateTimeOffset((DateTime)value);

            if (value is string && DateTimeOffset.TryParse((string)value, out var parsed))
                return parsed;

            return null;
        }
    }
}
