/*
 * Translates the labels on scene text objects into the language held in the shared static
 * INICIO.Idioma. The strings show that 0 is English, 1 Spanish, 2 Portuguese and 3 Russian. One
 * script is attached to many TextMesh objects. Each frame, Update runs the block whose name
 * matches this object exactly and overwrites the TextMesh text with the string for that language.
 * Because the text is rewritten every frame, a language change made elsewhere shows on the next
 * frame without calling this class. The Error2 and Error3 blocks also read and clear shared INICIO
 * flags, so those labels depend on state set by other scripts.
 */
using UnityEngine;

[System.Serializable]
public class Idiomas : MonoBehaviour {




	/// <summary>
	/// Start is empty and all work happens in Update, so a label shows the text authored in the
	/// scene until its first Update runs.
	/// </summary>
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	
	
		// Each block compares against the GameObject name exactly, so a renamed object, or one
		// that differs in case or spacing, is never touched. GetComponent<TextMesh>() is looked up
		// again on every assignment, so a matching object must carry a TextMesh or the assignment
		// throws.
		if(gameObject.name == "War1")
		{
			// If INICIO.Idioma holds a value other than 0 to 3, none of these branches match and
			// the text keeps whatever it last held.
			if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text = "Предупреждение! Нужна батарея!";
			}
			else if (INICIO.Idioma == 0)
			{
			GetComponent<TextMesh>().text = "Warning! Need Battery!";
			}
			else if (INICIO.Idioma == 1)
			{
			GetComponent<TextMesh>().text= "Cuidado! Necesitas pilas";
			}
			else if (INICIO.Idioma == 2)
			{
			GetComponent<TextMesh>().text= "Eu me importo! você precisa pilas";
			}
			
		}
		
		
		// This block follows the same pattern as War1, for the medicine warning. Testing Russian
		// first changes nothing, because each branch checks a different single value and at most
		// one can match.
		if(gameObject.name == "War2")
		{
			if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text= "Предупреждение! Нужны лекарства!";
			}
			else if (INICIO.Idioma == 0)
			{
			GetComponent<TextMesh>().text= "Warning! Need Medicine!";
			}
			else if (INICIO.Idioma == 1)
			{
			GetComponent<TextMesh>().text= "Cuidado! Necesitas medicinas";
			}
			else if (INICIO.Idioma == 2)
			{
			GetComponent<TextMesh>().text= "Eu me importo! você precisa de remédio";
			}
		}
		
		
		// Sure shows the save-game question and Sure2 the follow-up confirmation. In Sure2,
		// Spanish and Portuguese share the same string.
		if(gameObject.name == "Sure")
		{
			if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text= "Сохранить игру?";
			}
			else if (INICIO.Idioma == 0)
			{
			GetComponent<TextMesh>().text= "Save game?";
			}
			else if (INICIO.Idioma == 1)
			{
			GetComponent<TextMesh>().text="Salvar partida?";
			}
			else if (INICIO.Idioma == 2)
			{
			GetComponent<TextMesh>().text= "Salvar o jogo?";
			}
		}
		
		
		if(gameObject.name == "Sure2")
		{
			if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text = "Ты уверен?";
			}
			else if (INICIO.Idioma == 0)
			{
			GetComponent<TextMesh>().text = "Are You Sure?";
			}
			else if (INICIO.Idioma == 1 )
			{
			GetComponent<TextMesh>().text = "Seguro?";
			}
			else if (INICIO.Idioma == 2 )
			{
			GetComponent<TextMesh>().text = "Seguro?";
			}
		}
		
		
		
		// English text appears here only while INICIO.Error3 is true. Trace: with Idioma 0 and
		// Error3 false, the first test fails and the Russian, Spanish and Portuguese tests fail
		// too, so nothing is written and the old text stays. The other languages write their text
		// without reading the flag.
		if(gameObject.name == "Error3")
		{
		
		if(INICIO.Idioma == 0 && INICIO.Error3 == true)
			{
			// Error3 and Error2 clear each other's flag, but only in English mode. Suppose both
			// flags are true in the same frame. The object whose Update runs first keeps its flag
			// and writes its text. The other then finds its own flag false and writes nothing.
			INICIO.Error2 = false;
			GetComponent<TextMesh>().text = "You can not join these two objects";
			
			}
		else if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text = "Вы не можете присоединиться к этим двум объектам";
			
			}
			else if (INICIO.Idioma == 1)
			{
			GetComponent<TextMesh>().text= "No puedes mezclar esos objetos.";
			}
			else if (INICIO.Idioma == 2)
			{
			GetComponent<TextMesh>().text= "Você não pode misturar esses objetos.";
			}
		
		}
		
		
		
		if(gameObject.name == "Error2")
		{
		// This mirrors the Error3 block. In English the text is written only while INICIO.Error2
		// is set. In Russian, Spanish and Portuguese the text is written every frame without
		// reading or clearing either flag.
		if(INICIO.Idioma == 0 && INICIO.Error2 == true)
			{
			INICIO.Error3 = false;
			GetComponent<TextMesh>().text = "Insufficient electric charge!";
			
			}
			else if (INICIO.Idioma == 3)
			{
			GetComponent<TextMesh>().text = "Недостаточный электрический заряд!";
			
			}
			else if (INICIO.Idioma == 1)
			{
			GetComponent<TextMesh>().text = "No hay electricidad!";
			}
			else if (INICIO.Idioma == 2)
			{
			GetComponent<TextMesh>().text = "Não há eletricidade!";
			}
		
		}
		
		// The Error panel shows the message of the last refused action, already written in the chosen language.
		if(gameObject.name == "Error")
		{
			// This assignment runs every frame whatever Idioma holds, so the panel always mirrors
			// the current value of INICIO.error.
			GetComponent<TextMesh>().text = INICIO.error;
		}
		
		if(gameObject.name == "Titulo")
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Опции";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Options";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Opciones";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Opções";
			}
		}
		
		if(gameObject.name == "HD")
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Quality";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Качественный";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Rendimiento";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Atuação";
			}
		}
		
		if(gameObject.name == "Idioma")
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Language";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Idioma";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Idioma";
			}
		}
		
		if(gameObject.name == "Muerto")
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "You are dead!";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Ты мертвец!";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Tu mente no ha resistido!";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Sua mente não resistiu!";
			}
		}
		
		if(gameObject.name == "Titulo")
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "STORE";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "МАГАЗИН";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "TIENDA";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "SHOP";
			}
		}
		
		if(gameObject.name == "CONF" )
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "CONFIG";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "CONFIG";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "CONFIGURACION";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "CONFIGURACION";
			}
		}
		
		if(gameObject.name == "CONF1" )
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Quality";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Качественный";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Calidad";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Qualidade";
			}
		}
		
		if(gameObject.name == "CONF2" )
		{
			if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Sensitivity";
			}
			else if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "чувствительность";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Sensibilidad";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Sensibilidade";
			}
		}
		// The TUTORIAL names carry a space and a bracketed index, the form Unity gives to
		// duplicated objects. Each duplicate therefore gets its own sentence by its suffix, and
		// renumbering the duplicates in the scene changes which sentence each one shows.
		if(gameObject.name == "TUTORIAL (0)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Нажмите на экран для обработки символов";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Touch the screen to play the character";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Toca en la pantalla para manejar al personaje";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Toque na tela para lidar com o personagem";
			}
		}
		if(gameObject.name == "TUTORIAL (1)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Дверные ручки для открывания дверей";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Touch door handles to open doors";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Toca en los picaportes para abrir puertas";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Toque as maçanetas para abrir as portas";
			}
		}
		if(gameObject.name == "TUTORIAL (2)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Для того, чтобы поймать объекты нажмите на иконку";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "To grab items click on the icon";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Para coger objetos pulsa en el icono";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Para pegar objetos, clique no ícone";
			}
		}
		if(gameObject.name == "TUTORIAL (3)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Откройте инвентарь и перетащите ключ к ящику.";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Open the Inventory and drag the Key to the box.";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Abre el Inventario y arrastra la Llave hacia el cuadro.";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Abra o inventário e arraste a chave para a caixa.";
			}
		}
		if(gameObject.name == "TUTORIAL (4)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Он объединяет объекты из инвентаря";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "It combines objects from the inventory";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Combina objetos desde el inventario";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Combina objetos do inventário";
			}
		}
		if(gameObject.name == "TUTORIAL (5)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Используйте кнопки для перехода или присесть.";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Use the buttons to jump or crouch.";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Usa los botones para saltar o agacharte.";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Use os botões para pular ou agachar.";
			}
		}
		if(gameObject.name == "TUTORIAL (6)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Контролирует стресс и принимает лекарства";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Controls the stress and take medicines";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Controla el stress y toma medicamentos";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Controla o estresse e toma medicamentos";
			}
		}
		if(gameObject.name == "TUTORIAL (7)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Нажмите на иконку, чтобы включить фонарик.";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Click on the icon to turn on the flashlight.";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Pulsa sobre el icono para encenderla la linterna.";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Clique no ícone para ligar a lanterna.";
			}
		}
		
		
		
		
		// DEMO and DEMO2 are two separate labels whose texts are set independently. In Portuguese,
		// DEMO2 says the game has no ads, while the other languages talk about suspending
		// advertising.
		if(gameObject.name == "DEMO" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Купить Медицина антистрессовым: 2 сверхурочных часов";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Buy Medicine anti-stress: 2 overtime hours";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Compra Medicina anti-stress: 2 horas extras";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Comprar Medicina anti-stress: 2 horas extras";
			}
		}
		if(gameObject.name == "DEMO2" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "И приостановить рекламу!";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "And suspend advertising!";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Y suspende la publicidad! ";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Não há anúncios no jogo.";
			}
		}
		// DEMO (2) ends mid-sentence and DEMO (3) completes it: "If you watch this video of 15
		// seconds you" / "Will get free medicines!!". An edit to one language's text in either
		// object needs the matching edit in the other.
		if(gameObject.name == "DEMO (2)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "Если вы смотрите это видео 15 секунд вы";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "If you watch this video of 15 seconds you ";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Si ves este vídeo de 15 segundos ";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Se você ver este vídeo de 15 segundos";
			}
		}
		
		if(gameObject.name == "DEMO (3)" )
		{
			if (INICIO.Idioma == 3)
			{
				GetComponent<TextMesh>().text = "будут получать бесплатные лекарства !!";
			}
			else if (INICIO.Idioma == 0)
			{
				GetComponent<TextMesh>().text = "Will get free medicines!! ";
			}
			else if (INICIO.Idioma == 1)
			{
				GetComponent<TextMesh>().text = "Obtendrás medicinas gratis!!";
			}
			else if (INICIO.Idioma == 2)
			{
				GetComponent<TextMesh>().text = "Terá medicamentos gratuitos!";
			}
		}
		
		
		
	}
}
