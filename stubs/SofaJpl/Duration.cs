// Stand-in for HirosePS.SofaJpl.Duration, an outside library that no registry serves: only the
// members this program calls.
namespace HirosePS.SofaJpl {
    public struct Duration {
        private readonly double _hours;

        private Duration(double hours) {
            _hours = hours;
        }

        public static Duration FromHours(double hours) {
            return new Duration(hours);
        }

        public static Duration FromMinutes(double minutes) {
            return new Duration(minutes / 60.0);
        }

        public static Duration FromSeconds(double seconds) {
            return new Duration(seconds / 3600.0);
        }

        public double TotalHours {
            get { return _hours; }
        }
    }
}
