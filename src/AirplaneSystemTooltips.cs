/// <summary>
/// Holds Polish tooltip and header texts for an aircraft settings editor, grouped into nested
/// static classes by subsystem: manual flying, general behaviour, warnings, section headers, centre
/// of gravity, nose wheel, brakes, throttle, and the heading and altitude autopilots. Every member
/// is a compile-time string constant, so its text is copied into each place that reads it, and
/// nothing here runs or holds state. Many texts describe curves whose X and Y axes carry units such
/// as knots, degrees, feet, metres and feet per minute. A text must therefore be changed together
/// with the setting it explains.
/// </summary>
public static class AirplaneSystemTooltips
{
    public static class ManualFlyingSystemDescriptions
    {
        /// <summary>
        /// The text describes a curve from pitch input 0 to 1 to a target pitch angle, for example
        /// 0 to 30 degrees. The next text asks that its own X range match this Y range.
        /// </summary>
        public const string MANUAL_INPUT_FORCE_TO_PITCH_ANGLE = "Jest to stosunek wartosci inputu Pitch (X: 0 do 1), do docelowego kata obrotu Pitch (Y), przykladowy zakres od 0 do 30 stopni.";
        public const string PITCH_ANGLE_DIFFERENCE_TO_PITCH_FORCE = "Jest to stosunek roznicy, pomiedzy katem aktualnym a docelowym (X: najlepiej jakby byl jak Y ManualInputForceToPitchAngle), do maksymalnej sily wychylenia Pitch (Y)[od 0 do 1]";
        /// <summary>
        /// The text describes a setting used only at zero pitch input. X is the pitch correction
        /// per second and Y the rate of climb, taken as an absolute value.
        /// </summary>
        public const string PITCH_CORRECTION_PER_SECOND_TO_RATE_OF_CLIMB = "Jest to wartosc uzywana podczas gdy input pitch wynosi 0, w celu stabilizacji. X - predkosc dostrajania wartosci pitch na sekunde, Y - aktualna wartosc RateOfClimb czyli predkosci zmiany wysokosci. Aby bylo latwiej to wartosc RateOfClimb powinna byc bezwzgledna";
        
        public const string MANUAL_INPUT_FORCE_TO_ROLL_ANGLE = "Jest to stosunek wartosci inputu Roll (X: 0 do 1), do docelowego kata obrotu Roll (Y), przykladowy zakres od 0 do 40 stopni.";
        public const string ROLL_ANGLE_DIFFERENCE_TO_ROLL_FORCE = "Jest to stosunek, roznicy pomiedzy katem aktualnym a docelowym (X: najlepiej jakby byl jak Y ManualInputForceToRollAngle), do maksymalnej sily wychylenia Roll (Y)[od 0 do 1].";
        /// <summary>
        /// When this flag is false, the next text's flag decides whether zero input still
        /// stabilises the plane.
        /// </summary>
        public const string IS_MANUAL_ASSISTANCE_ACTIVE = "Jezeli jest true to sa brane pod uwage powyzej ustawione ograniczenia wychylenia";
        public const string STABILIZE_PLANE_WHEN_MANUAL_ASSISTANCE_DISABLED = "Flaga ta jest brana pod uwage jezeli IsManualAssistanceActive == false. Jezeli jest ona ustawiona na true to samolot bedzie stabilizowany przy zerowym inpucie";
    }
    public static class FlyingSystemPlaneBehaviorDescriptions
    {        
        /// <summary>
        /// The text describes X as aircraft speed in knots and Y as the wing-angle change in
        /// degrees per second, which turns jumps into smooth transitions.
        /// </summary>
        public const string ANGLE_ADJUSTING_SPEED = "Jest predkosc zmiany pozycji skrzydel dla danej predkosci samolotu, aby nie bylo skokow, tylko plynne przejscia. W stopniach na sekunde. Y - to predkosc zmiany pozycji skrzydel, X - predkosc samolotu w notach da ktorej jest dana predkosc skrzydel";
        
        public const string INPUT_INACCURACY = "Wartosc ponizej ktorej input jest ignorowany.";        
        public const string MIN_AIRPLANE_ALTITUDE = "Minimalna wysokosc wyswietlana w autopilocie dla danego samolotu";
        /// <summary>
        /// The text gives one value two roles: the highest altitude the plane can reach and the top
        /// value the autopilot shows.
        /// </summary>
        public const string MAX_AIRPLANE_ALTITUDE = "Maksymalna mozliwa do osiagniecia wysokosc danego samolotu, powyzej ten wysokosci samolot nie jest w stanie poleciec, oraz taka wysokosc jest wysiwetlana jako maksymalna na autopilocie.";
        public const string TARGET_PITCH_ANGLE_IF_WRONG_ALTITUDE = "Jest to kat nachylenia jaki samolot osiągnie jeżeli gracz wyleci za wysoko.";
        /// <summary>
        /// This and the next two flags apply only while stabilisation is off.
        /// </summary>
        public const string IS_ANGLE_ADJUSTING_SPEED_USED_ON_PITCH_WITHOUT_STABILIZATION = "Jezeli jest true to angle adjusting speed bedzie wplywac na pitch. Dziala tylko w momencie gdy stabilizacje sa wylaczone.";
        public const string IS_ANGLE_ADJUSTING_SPEED_USED_ON_ROLL_WITHOUT_STABILIZATION = "Jezeli jest true to angle adjusting speed bedzie wplywac na roll. Dziala tylko w momencie gdy stabilizacje sa wylaczone.";
        public const string IS_ANGLE_ADJUSTING_SPEED_USED_ON_YAW_WITHOUT_STABILIZATION = "Jezeli jest true to angle adjusting speed bedzie wplywac na yaw. Dziala tylko w momencie gdy stabilizacje sa wylaczone.";
        
    }
    public static class WarningSystemPlaneBehaviorDescriptions
    {
        /// <summary>
        /// The text gives this speed in knots; at this speed fully manual control takes over.
        /// </summary>
        public const string STALL_SPEED = "Przeciagniecie samolotu. Predkosc, przy ktorej wlacza sie, w pelni manualne sterowanie. Podawana w knotach.";
        /// <summary>
        /// The text gives a relative height in feet, below which stall is not updated.
        /// </summary>
        public const string STALL_MINIMUM_HEIGHT = "Przeciagniecie samolotu. Wysokosc wzgledna w stopach ktora informuje ze ponizej tej wysokosci przeciagniecie nie jest aktualizowane.";
        public const string MIN_SPEED_TO_SHOW_DISINTEGRATION_INFORMATION = "Minimalna predkosc po przekroczeniu ktorej pokazywana jest informacja o niezwlocznym zniszczeniu samolotu jezeli predkosc nie spadnie.";
        /// <summary>
        /// The text only labels the localization key field.
        /// </summary>
        public const string DISINTEGRATION_INFORMATION_LOCALIZATION_KEY = "Klucz lokalizacyjny .";
    }
    public static class GeneralSystemInformationsDescriptions
    {
        /// <summary>
        /// These capitalised texts act as section headings rather than hover tooltips.
        /// </summary>
        public const string INFORMATION_ABOUT_TOOLTIPS = "OPISY ZMIENNYCH WYSWIETLAJA SIE PO NAJECHANIU NA NIE.";
        public const string DATA_TO_MANUAL_FLYING = "DANE DO MANUALNEGO LATANIA:";
        public const string DATA_TO_AUTOPILOTS = "DANE DO AUTOPILOTOW:";
        public const string DATA_TO_PLANE_BEHAVIOR = "DANE DO ZACHOWANIA SAMOLOTU:";
    }
    public static class CenterOfGravityDescriptions
    {
        public const string HEADER_INFORMATION = "Informacje pojawia sie po najechaniu na zmienne";
        public const string POSITION_AT_MINIMUM_SPEED = "Pozycja srodka ciezkosci przy minimalnej predkosci ustawionej na AnimationCurve.";
        public const string POSITION_AT_MAXIMUM_SPEED = "Pozycja srodka ciezkosci przy maksymalnej predkosci ustawionej na AnimationCurve.";
        public const string CENTER_OF_GRAVITY_OBJECT = "Objekt srodka ciezkosci ktory bedzie przesuwany w linii pomiedzy minimalna a maksymalna pozycja.";
        /// <summary>
        /// The text describes X as speed in knots and Y as a fraction 0 to 1 along the line from
        /// the minimum to the maximum position, so 0.5 puts the object midway. A separate gear-up
        /// curve follows.
        /// </summary>
        public const string OBJECT_POSITION_TO_GEAR_DOWN_PLANE_SPEED = "Krzywa jest tworzona dla opuszczonego podwozia. X - predkosc samolotu w knotach, Y - procentowy dystans od 0 do 1 pomiedzy PositionAtMinimumSpeed i PpositionAtMaximumSpeed.";
        public const string OBJECT_POSITION_TO_GEAR_UP_PLANE_SPEED = "Krzywa jest tworzona dla podniesionego podwozia. X - predkosc samolotu w knotach, Y - procentowy dystans od 0 do 1 pomiedzy PositionAtMinimumSpeed i PpositionAtMaximumSpeed.";
    }
    public static class NoseheelSystemDescriptions
    {
        /// <summary>
        /// The text describes Y as a 0 to 1 scale on wheel turning force against speed in knots,
        /// for example 0 to 100.
        /// </summary>
        public const string SCALE_WHEEL_TURNING_FORCE_TO_SPEED = "X: Aktualna predkosc samolotu w Knotach (przykladowo 0 - 100), Y: Wartosc skalowania sily skretu kola (od 0 do 1)";
    }
    public static class BrakeSystemDescriptions
    {
        public const string WHEEL_BRAKE_TORQUE = "Wartosc okreslajaca moc hamulcow";
        /// <summary>
        /// The text limits zeroing to minimum RPM, so that a slow plane in the air is not brought
        /// to a stop.
        /// </summary>
        public const string MAX_VELOCITY_TO_IGNORE_ON_MIN_RPM = "Jest to maksymalna wartosc przemieszczania sie samolotu ktora chcemy zerowac, aby nie jechal do tylu. Wartosc ta bedzie zerowana tylko na minimalnym RPM, czyli w momencie gdy samolot teoretycznie jest na pasie, dodatkowow wlasnie jest ta zmienna aby nie zatrzymal sie w locie.";
    }
    public static class ThrottleSystemDescriptions
    {
        /// <summary>
        /// Each autopilot text starts with a section label followed by a newline, so the tooltip
        /// shows the label on its own line.
        /// </summary>
        public const string MAX_SPEED_IN_KNOT = "AUTOPILOT PREDKOSCI\nMaksymalna predkosc samolotu";
        public const string SPEED_DIFFERENCE_TO_STABILIZE = "AUTOPILOT PREDKOSCI\nJest to wartosc pomiedzy aktualna predkoscia a docelowa, po ktorej samolot zaczyna sie stabilizowac.";
        public const string TIME_TO_STABILIZE_SPEED = "AUTOPILOT PREDKOSCI\nWartosc czasu, w ktorej samolot musi miec speed, z dokladnoscia do SpeedDifferenceToStabilize aby poinformowac uzytkownika o stabilizacji.";
        public const string SPEED_ADJUSTING_SPEED = "AUTOPILOT PREDKOSCI\nJest szybkosc dostosowywania aktualnej wartosci predkosci, czyli o ile maksylalnie knotow na sekunde zmieni sie predkosc.";

        /// <summary>
        /// The text asks for the ratio of current to maximum RPM, from 0 to 1.
        /// </summary>
        public const string ENGINE_RPM_TO_TURN_ON_CORRECTION_IN_STALL = "Wartosc ma byc podana od 0 do 1 (stosunek aktualnego RPM do maksymalnego)";
        /// <summary>
        /// The text describes X as pitch deflection in degrees and Y as the engine power
        /// multiplier.
        /// </summary>
        public const string ENGINE_FORCE_MULTIPLIER_TO_PLANE_PITCH = "Mnoznik aktualnej mocy silnika przy danym wychyleniu. X - wychylenie Pitch w stopniach, Y - mnoznik mocy silnika";
    }
    public static class AutiopilotFlyingSystemDescriptions
    {
        /// <summary>
        /// The text describes X as the heading difference in degrees, for example 0 to 10, and Y as
        /// the maximum roll in degrees, for example 0 to 30. The next curve's X should use the same
        /// range.
        /// </summary>
        public const string MAX_ROLL_ANGLE_TO_HEADING_DIFFERENCE = "AUTOPILOT KIERUNKU\nX: Roznica pomiedzy aktualnym heading a docelowym heading, ktora jest podawana w stopniach. [przykladowy zakres (0 do 10)]\n Y: Maksymalne wychylenie samolotu Roll, ktore to samolot moze uzyskac, dla danej roznicy heading, rowniez podawane w stopniach. [przykladowy zakres (0 do 30)]";
        public const string ROLL_FORCE_TO_ROLL_ANGLE = "AUTOPILOT KIERUNKU\nX - Roznica pomiedz aktualnym Roll a docelowym Roll, podawana w stopniach [przykladowy zakres (0 do 10), tak jak X w MaxRollAngleToHeadingDifference].\n Y - Wychylenie skrzydel odpowiedzialnych, za skrecanie Roll, dla danej roznicy Roll [od 0 do 1].";
        
        public const string TIME_TO_STABILIZE_HEADING = "AUTOPILOT KIERUNKU\nWartosc czasu, w ktorej samolot musi miec heading, z dokladnoscia do HeadingDifferenceToSetStabilizedStatus, aby poinformowac uzytkownika o stabilizacji.";
        public const string HEADING_DIFFERENCE_TO_STABILIZE = "AUTOPILOT KIERUNKU\nJest to wartosc pomiedzy aktualnym heading a docelowym, po ktorej samolot zaczyna sie stabilizowac.";
        public const string HEADING_DIFFERENCE_FORCE_SOFT_DIRECTION_CHANGE = "AUTOPILOT KIERUNKU\nJest to wartosc, przy ktorej samolot, nie bedzie gwaltownie zmienial kierunku, w momencie niewlasciwego przechylenia Roll.";

        /// <summary>
        /// The axes mix units: X is in metres and Y, the rate of climb, is in feet per minute.
        /// </summary>
        public const string ALTITUDE_DIFFERENCE_TO_MIN_RATE_OF_CLIMB = "AUTOPILOT WYSOKOSCI\nX - Roznica pomiedzy aktualnym Altitude a docelowym Altitude, podawana w metrach [przykladowy zakres (0 do 100).\n Y - Aktualna wartosc RateOfClimb jaka ma zachowac samolot, przy danej roznicy altitude (Rate of Climb jest w Stopach na minute).";
        /// <summary>
        /// The escaped quote marks keep a quoted word inside the literal. The text says that a
        /// smaller value tunes more slowly and wags the tail less.
        /// </summary>
        public const string RATE_OF_CLIMB_CORRECTION_SPEED = "AUTOPILOT WYSOKOSCI\nWartosc ta wyplywa na wachania ogona samolotu, im mniejsza, tym wolniej sie dostraja i mniej \"macha\" ogonem.";
        public const string ALTITUDE_MAX_WING_TURN_FORCE = "AUTOPILOT WYSOKOSCI\nWartosc ta wyplywa na maksymalne wychylenie skrzydel Pitch.";
        public const string TIME_TO_STABILIZE_ALTITUDE = "AUTOPILOT WYSOKOSCI\nWartosc czasu, w ktorej samolot musi miec altitude, z dokladnoscia do AltitudeDifferenceToSetStabilizedStatus aby poinformowac uzytkownika o stabilizacji.";
        /// <summary>
        /// Unlike the speed texts, which use knots, this difference is in metres.
        /// </summary>
        public const string ALTITUDE_DIFFERENCE_TO_STABILIZE = "AUTOPILOT WYSOKOSCI\nJest to wartosc pomiedzy aktualnym altitude a docelowym, po ktorej samolot zaczyna sie stabilizowac. WARTOSC W METRACH";
    }
}
