using Newtonsoft.Json;

namespace Obsalin
{
    public class AppSettings
    {
        private string _PhoneFormat = ""; public string PhoneFormat { get => _PhoneFormat; set => _PhoneFormat = value; }
        private string _FilterPhoneInitial = ""; public string FilterPhoneInitial { get => _FilterPhoneInitial; set => _FilterPhoneInitial = value; }
        private string _Username = ""; public string Username { get => _Username; set => _Username = value; }
        private string _Password = ""; public string Password { get => _Password; set => _Password = value; }
        private bool _IsSaveOnlyHasPhone = false; public bool IsSaveOnlyHasPhone { get => _IsSaveOnlyHasPhone; set => _IsSaveOnlyHasPhone = value; }
        private int _IntervalListMin = 1; public int IntervalListMin { get => _IntervalListMin; set => _IntervalListMin = value; }
        private int _IntervalListMax = 5; public int IntervalListMax { get => _IntervalListMax; set => _IntervalListMax = value; }
        private int _IntervalNextPageMin = 1; public int IntervalNextPageMin { get => _IntervalNextPageMin; set => _IntervalNextPageMin = value; }
        private int _IntervalNextPageMax = 5; public int IntervalNextPageMax { get => _IntervalNextPageMax; set => _IntervalNextPageMax = value; }
        private int _IntervalDetailMin = 1; public int IntervalDetailMin { get => _IntervalDetailMin; set => _IntervalDetailMin = value; }
        private int _IntervalDetailMax = 5; public int IntervalDetailMax { get => _IntervalDetailMax; set => _IntervalDetailMax = value; }
        private string _FilterUrls = ""; public string FilterUrls { get => _FilterUrls; set => _FilterUrls = value; }
    }
}
