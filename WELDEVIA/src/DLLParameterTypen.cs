/*
 * Declares two public enums, each with five members.
 */
namespace WELDEVIA {
	public enum Formate { Zahl, String, Datum, Bool, Auswahl }

	public enum Richtung { Groesser, Gleich, Kleiner, Anfang, Ende }
}
