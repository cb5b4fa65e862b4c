/*
 * Checks a fresh AppSettings: empty login, has-phone filter off, each interval pair one to five.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void DefaultSettingsHaveNoLoginAndIntervalsFromOneToFive()
        {
            var cfg = new AppSettings();

            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // Packs all six into one array so any mismatch shows every value.
            Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[]
            {
                cfg.IntervalListMin, cfg.IntervalListMax,
                cfg.IntervalNextPageMin, cfg.IntervalNextPageMax,
                cfg.IntervalDetailMin, cfg.IntervalDetailMax
            });
        }
    }
}
