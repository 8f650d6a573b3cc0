/*
 * Checks with xUnit that a new AppSettings holds its defaults: every interval pair runs from 1 to
 * 5, the text filters start empty and the credentials start null.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void NewSettingsHoldTheirDefaults()
        {
            var cfg = new AppSettings();

            Assert.Equal(1, cfg.IntervalListMin);
            Assert.Equal(5, cfg.IntervalListMax);
            Assert.Equal(1, cfg.IntervalNextPageMin);
            Assert.Equal(5, cfg.IntervalNextPageMax);
            Assert.Equal(1, cfg.IntervalDetailMin);
            Assert.Equal(5, cfg.IntervalDetailMax);
            Assert.Equal("", cfg.PhoneFormat);
            Assert.Equal("", cfg.FilterPhoneInitial);
            Assert.Equal("", cfg.FilterUrls);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // Null rather than empty, unlike the string settings above.
            Assert.Null(cfg.Username);
            Assert.Null(cfg.Password);
        }
    }
}
