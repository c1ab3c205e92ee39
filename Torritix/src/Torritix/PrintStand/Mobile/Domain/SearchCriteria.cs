/*
 * Carries search text and a publisher as public fields.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class SearchCriteria
    {
        public String SearchString;

        public Publisher Publisher;
    }
}
