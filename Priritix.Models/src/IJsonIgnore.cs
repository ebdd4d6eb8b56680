/*
 * Lets an object report and replace a set of names to ignore.
 */
using System.Collections.Generic;

namespace Priritix.Models
{
    public interface IJsonIgnore
    {
        IEnumerable<string> GetIgnoreNames();

        void SetIgnoreNames(IEnumerable<string> ignoreNames);
    }
}
