/*
 * Static helpers that turn user input into S3 bucket, folder and file names. Each one lowercases
 * the input, checks it against fixed rules, and then either returns the adjusted name or throws a
 * plain Exception whose message names the broken rule. The folder check also rejects strings that
 * IsIpAddress parses as an IP address.
 */
using System;

namespace CSS3Api
{
    public class Utils
    {
        public Utils ()
        {
        }

        /// <summary>
        /// The 3–63 length check runs on the raw input, before the trailing dot is trimmed, so the
        /// length is checked again at the end.
        /// </summary>
        public static string CreateValidS3BucketName (string stringToEval)
        {
            if (string.IsNullOrEmpty(stringToEval) || stringToEval.Length < 3 || stringToEval.Length > 63)
            {
                throw new Exception ("Invalid S3 Bucket name length");
            }

            string result = stringToEval.ToLower();

            if (result.Contains ("-.") || result.Contains (".-"))
            {
                throw new Exception ("S3 Bucket name cannot have dash dot combination");
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(result, "^[a-z0-9]"))
            {
                throw new Exception ("S3 Bucket name must begin with a letter or a number");
            }

            // Only one trailing dot is removed: "abc.." becomes "abc." and then fails the
            // character check only if other characters are invalid, since dots are allowed.
            if (result.EndsWith ("."))
            {
                result = result.Substring (0, result.Length - 1);
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(result, @"^[a-z0-9\_\.\-]+$"))
            {
                throw new Exception ("S3 Bucket name has invalid characters (valid characters: a-z, 0-9, _, ., -)");
            }

            // Catches names shortened by trimming, such as "ab." becoming "ab".
            if (result.Length < 3)
            {
                throw new Exception ("Invalid S3 Bucket name length");
            }

            return result;
        }

        /// <summary>
        /// Needs a non-empty name of letters, digits, underscore, dot or dash that starts with a
        /// letter or digit; there is no upper length limit.
        /// </summary>
        public static string CreateValidS3FileName (string stringToEval)
        {
            if (string.IsNullOrEmpty (stringToEval))
            {
                throw new Exception ("Invalid S3 File name length");
            }

            string result = stringToEval.ToLower();

            if (!System.Text.RegularExpressions.Regex.IsMatch(result, "^[a-z0-9]"))
            {
                throw new Exception ("S3 File name must begin with a letter or a number");
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(result, @"^[a-z0-9\_\.\-]+$"))
            {
                throw new Exception ("S3 File name has invalid characters (valid characters: a-z, 0-9, _, ., -)");
            }

            return result;
        }

        public static string CreateValidS3FolderName (string stringToEval)
        {
            if (string.IsNullOrEmpty(stringToEval) || stringToEval.Length < 3 || stringToEval.Length > 63)
            {
                throw new Exception ("Invalid S3 Folder name length");
            }

            // Tested on the raw input, before lowercasing or stripping.
            if (IsIpAddress (stringToEval))
            {
                throw new Exception ("S3 Folder name like IP Address");
            }

            string result = stringToEval.ToLower();

            if (result.Contains ("-.") || result.Contains (".-"))
            {
                throw new Exception ("S3 Folder name cannot have dash dot combination");
            }

            // Backslashes are removed rather than rejected, so "ab\c" becomes "abc".
            if (result.Contains ("\\"))
            {
                result = result.Replace ("\\", string.Empty);
            }

            // Only one trailing dash is removed; no character-set check follows, so other
            // characters pass through.
            if (result.EndsWith ("-"))
            {
                result = result.Substring (0, result.Length - 1);
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(result, "^[a-z0-9]"))
            {
                throw new Exception ("S3 File name must begin with a letter or a number");
            }

            // Stripping can shorten a valid-length input, for example "ab\\\" becomes "ab" and is
            // rejected here.
            if (result.Length < 3)
            {
                throw new Exception ("Invalid S3 Folder name length");
            }

            return result;
        }

        public static bool IsIpAddress (string stringToEval)
        {
            System.Net.IPAddress ipAddress;
            return System.Net.IPAddress.TryParse (stringToEval, out ipAddress);
        }
    }
}
