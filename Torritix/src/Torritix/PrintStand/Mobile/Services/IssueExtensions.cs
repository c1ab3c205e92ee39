using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
    public static class IssueExtensions
    {
        public static IssueSettings GetSettings(this Issue i)
        {
            return i.Settings;
        }
    }
}
