// Stand-in for the program's string table, which hides its texts from a reader. None is decoded
// here: each text is a placeholder made from its number.
namespace Localization {
	public static class StringTable {
		public static string GetText1() {return "Text1";}
		public static string GetText2() {return "Text2";}
		public static string GetText3() {return "Text3";}
		public static string GetText4() {return "Text4";}
		public static string GetText12() {return "Text12";}
		public static string GetText13() {return "Text13";}
		public static string GetText14() {return "Text14";}
		public static string GetText15() {return "Text15";}
		public static string GetText16() {return "Text16";}
		public static string GetText17() {return "Text17";}
		public static string GetText18() {return "Text18";}
		public static string GetText19() {return "Text19";}
		public static string GetText20() {return "Text20";}
		public static string GetText21() {return "Text21";}
		public static string GetText22() {return "Text22";}
		public static string GetText23() {return "Text23";}
		public static string GetText24() {return "Text24";}
		public static string GetText25() {return "Text25";}
		public static string GetText26() {return "Text26";}
		public static string GetText27() {return "Text27";}
		public static string GetText28() {return "Text28";}
		public static string GetText29() {return "Text29";}
		public static string GetText30() {return "Text30";}
		public static string GetText31() {return "Text31";}
		public static string GetText32() {return "Text32";}
		public static string GetText33() {return "Text33";}
		public static string GetText34() {return "Text34";}
		public static string GetText35() {return "Text35";}
		public static string GetText36() {return "Text36";}
		public static string GetText37() {return "Text37";}
		public static string GetText38() {return "Text38";}
		public static string GetText39() {return "Text39";}
		public static string GetText40() {return "Text40";}
		public static string GetText41() {return "Text41";}
		public static string GetText42() {return "Text42";}
		public static string GetText43() {return "Text43";}
		public static string GetText44() {return "Text44";}
		public static string GetText45() {return "Text45";}
		public static string GetText46() {return "Text46";}
		public static string GetText47() {return "Text47";}
		public static string GetText48() {return "Text48";}
		public static string GetText49() {return "Text49";}
		public static string GetText50() {return "Text50";}
		public static string GetText54() {return "Text54";}
		public static string GetText55() {return "Text55";}
		public static string GetText56() {return "Text56";}
	}
}
