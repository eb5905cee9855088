/*
 * Picks which overlapping object the player can act on. OnTriggerStay runs every physics step for
 * each overlapping collider: it stores the collider in colisi, then walks an else-if chain of
 * object names, some gated by INICIO counters or INTER flags. On the first match it publishes the
 * object in colisiOK and raises Coger. OnTriggerExit clears the flags. All state except NoCoge is
 * static, so it is shared by every instance and readable from other classes.
 */
using UnityEngine;

public class Colisionado : MonoBehaviour {
	
	/// <summary>
	/// Last collider seen in OnTriggerStay, set before any name check, so it can point to an object
	/// that did not match.
	/// </summary>
	public static GameObject colisi;
   	/// <summary>
   	/// Most recently matched object; only overwritten on a match and never cleared in
   	/// OnTriggerExit, so it keeps its last value after Coger drops to false.
   	/// </summary>
   	public static GameObject colisiOK;
   	/// <summary>
   	/// Raised on a match and lowered only in OnTriggerExit; a non-matching stay leaves it as it
   	/// was.
   	/// </summary>
   	public static bool Coger;
   	/// <summary>
   	/// Per-instance block: once a "NOVer"-tagged collider has stayed, every later stay returns
   	/// early until some collider exits.
   	/// </summary>
   	private bool NoCoge;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	public void Update()
	{
		
	}
	
	/// <summary>
	/// Runs once per overlapping collider each physics step, so with several overlaps the one
	/// processed last that matches decides colisiOK.
	/// </summary>
	public void OnTriggerStay(Collider other){
		
		colisi = other.gameObject;
		// Checked before the name chain, so a blocking object wins even if a pickable one overlaps
		// at the same time.
		if(colisi.tag == "NOVer"){NoCoge = true;}
		else{
			if(NoCoge == true){return;}
		// The chain is first-match-wins. When a gated name fails its condition, e.g. PlatoCarne
		// with INICIO.Carne at 3, no later branch carries that name, so nothing changes and Coger
		// keeps whatever value it already had.
		if(colisi.name == "PlatoCarne" && INICIO.Carne < 3){
			colisiOK = colisi;
		Coger = true;}
		
		
		else
		if(colisi.name == "Placa"){
			colisiOK = colisi;
		Coger = true;}
		else
		if(colisi.name == "Llave1"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Llave2"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Llave3"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Llave4"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Llave5"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "TrapoCoger"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "phone"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Medicina"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Medicina2"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Medicina3"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Medicina4"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Alcohol"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Pica"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Fuse"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Pilas"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Propano" && INICIO.Garrafa < 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Linterna"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Garrafa"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Palo"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "PicaAct"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "BotonAscensor"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "ColocaPalo"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "ColocaPalo2"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "MoverPalo" && INICIO.Palo == 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "MoverPalo2" && INICIO.Pala2 == 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "BotonAscensor2"){
			colisiOK = colisi;
		Coger = true;}
		
		
		else
		if(colisi.name == "CajaFusible" && INICIO.Fuse < 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "FireOn" && INICIO.GarrafaTrapo < 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "GarrafaMecha" && INICIO.GarrafaTrapo == 2){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Dinam"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Bomba"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Dinamita"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Destor"){
			colisiOK = colisi;
		Coger = true;}
			
		else
		if(colisi.name == "Corte" && INICIO.INTER[46] == 0){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Tapadera"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Barra"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Tumba"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Farmer"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Pala"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "SuletaPlaca"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Mechero"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "BookCoger"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Llave1"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Carne"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Jeringa"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Vela"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Linterna"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Tijeras"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Pala"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Cuerda28"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Rope"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Tubo"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte1"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte2"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte3"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte4"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte5"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte6"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte7"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte8"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte9"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte10"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte11"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte12"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte13"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte14"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte15"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte16"){
			colisiOK = colisi;
		Coger = true;}

		else
		if(colisi.name == "Picaporte17"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte18"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte19"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte20"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte21"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte22"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte23"){
			colisiOK = colisi;
		Coger = true;}

		else
		if(colisi.name == "Picaporte26"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte27" && INICIO.INTER[28] == 1){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte29"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte30"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte33"){
			colisiOK = colisi;
		Coger = true;}

		else
		if(colisi.name == "Picaporte35"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte36"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte37"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte38"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte39"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte40"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte47"){
			colisiOK = colisi;
		Coger = true;}
		
		else
		if(colisi.name == "Picaporte48"){
			colisiOK = colisi;
		Coger = true;}
		
		else 
		if(colisi.name == "Cajonera"){
			colisiOK = colisi;
		Coger = true;}
		else 
		if(colisi.name == "Sierra"){
			colisiOK = colisi;
		Coger = true;}
		}
	}
	
	/// <summary>
	/// Fires for any collider leaving, so all three flags reset even while other objects still
	/// overlap; they are raised again on the next stay.
	/// </summary>
	public void OnTriggerExit(Collider other){
		colisi = null;
		Coger = false;
		NoCoge = false;
	}
}
