// Stand-in for the maker's Ans.Utilities feature switches, which can't be had here.
// A switch is on when its name is one of the comma-separated names in ANS_FEATURES.
using System;
using System.Linq;

namespace Ans.Utilities
{
    public class Features
    {
        public static Features Current { get; } = new Features();

        public FeatureState GetFeatureState(string name)
        {
            var names = (Environment.GetEnvironmentVariable("ANS_FEATURES") ?? "").Split(',', StringSplitOptions.TrimEntries);
            return new FeatureState { IsEnabled = names.Contains(name) };
        }
    }

    public class FeatureState
    {
        public bool IsEnabled { get; init; }
    }
}
