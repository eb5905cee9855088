using UnityEngine;

/// <summary>
/// The game's shared state: what the scripts read and write between them, and what the save file holds.
/// </summary>
[System.Serializable]
public class INICIO : MonoBehaviour {

	// Items: 0 not found, 1 held in the inventory, 2 and more used or combined.
	public static int Trapo, Fuse, Placa, Alcohol, Llave1, Llave2, Llave3, Llave4, Llave5;
	public static int Medicina, Medicina2, Medicina3, Medicina4, Linterna, Pilas, LinternaBateria, Palo;
	public static int Garrafa, GarrafaF, GarrafaTrapo, Jeringa, Carne, Mechero, Book, Tijeras, Pala, Pala1, Pala2;
	public static int Sierra, Destor, Barra, Tubo, TuboTig, Dinamita, Bomba;

	// A new game sets 4; the tutorial does not set it.
	public static int Stress = 4;
	public static int Energy;
	public static int Perro, Vision;
	public static int Idioma;
	public static int ObjetivoCarga;
	public static int SueloPisa;
	public static int[] INTER = new int[100];

	public static bool LinON, BAJA, BUY, Cargar, Cont, Salvar, FirstLoad, ACTUALIZAR, Opt, HD, NoUso, BtnInvet;
	public static bool Error, Error2, Error3, RETARD, Seguro, Seguro2, Eliminar, START, FADE, FADES, SALIDA;
	public static bool CONTACTO, Caida, Caida2, Jump, CanJump, Tocados, Subir, Nosalto, Agua, LeeStress, Phone, Tono;
	public static bool Habla, Habla2, H, BookFantasma, GeneCand, GeneCand2, GeneCand3, Generawww;

	public static string error, nume, equipo, Equipo2, CARGAEscena;
	public static string TocarF, TocarB, TocarD, TocarI;

	public static GameObject Equipo1, Suma1, Suma2;
	public static AsyncOperation async;

	public static Vector3 PosTemp, PosTemp2, RotTemp, RotTemp2;
	public static float PosIniX, PosIniY;
	// Control divides the aim stick's turn by it.
	public static float Sens = 1;

	// Filler lines that PuntoControlS writes after the saved values.
	public static string[] a = {
		"7f3a", "c41e", "09bd", "e2a7", "5d60", "b18f", "3c9e", "a075", "61d2", "f84b",
		"2e19", "d7c3", "8a56", "4bf0", "c9e4", "16a8", "ef2d", "73b1", "05c7", "9d4e",
		"b6f2", "2a8c", "e591", "47d3", "c02b", "8fe6", "1b74", "d3a9", "6e05", "a8c1",
		"3f7d", "f1b8", "59e0", "c7a4", "0d6f", "94b2", "e83c", "2c57"
	};
}
