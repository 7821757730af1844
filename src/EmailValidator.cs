/*
 * True for non-null text with one @, no whitespace, and an inner dot after it.
 */
using System.Text.RegularExpressions;

public static class EmailValidator
{
    static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

    public static bool ValidateEmail(string email)
    {
        return null != email && EmailRegex.IsMatch(email);
    }
}
