/*
 * Holds a fixed table of battle text in six languages, built once as a lazily created single
 * instance and looked up by row id. BattleLxRow stores one entry's trimmed translations and reads
 * them by column index or by language code. BattleLx fills Rows in the same order as the rowIds
 * enum and the rowNames array, so an enum value cast to int is directly the list index. The string
 * lookups first parse a name into that enum. Adding, removing or reordering a row therefore has to
 * be done in all three places together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class BattleLxRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Throws if any text argument is null, because Trim runs on each one. Trimming strips
		/// trailing spaces such as the one in the Italian "supporto ", which is stored as
		/// "supporto".
		/// </summary>
		public BattleLxRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
		{
			_en = __en.Trim();
			_fr = __fr.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}

		/// <summary>
		/// This is fixed at the number of language fields, so the meaningful indexes are 0 through
		/// 5.
		/// </summary>
		public int Length
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Delegates to GetStringDataByIndex, so an out-of-range index yields an empty string
		/// rather than an exception.
		/// </summary>
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// The mapping follows field order: 0 en, 1 fr, 2 es, 3 pl, 4 pt, 5 it. Any other value
		/// leaves result as string.Empty.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			switch (index)
			{
			case 0:
				result = _en.ToString();
				break;
			case 1:
				result = _fr.ToString();
				break;
			case 2:
				result = _es.ToString();
				break;
			case 3:
				result = _pl.ToString();
				break;
			case 4:
				result = _pt.ToString();
				break;
			case 5:
				result = _it.ToString();
				break;
			}
			return result;
		}

		/// <summary>
		/// The switch matches case-sensitively on the bare two-letter code. "en" returns the
		/// English text, while "EN", "en-US" or null return an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch (colID)
			{
			case "en":
				result = _en.ToString();
				break;
			case "fr":
				result = _fr.ToString();
				break;
			case "es":
				result = _es.ToString();
				break;
			case "pl":
				result = _pl.ToString();
				break;
			case "pt":
				result = _pt.ToString();
				break;
			case "it":
				result = _it.ToString();
				break;
			}
			return result;
		}

		/// <summary>
		/// Produces one line with every column in field order, each followed by a space. For the
		/// first row it starts "{en : normal attack} {fr : attaque normale} " and ends with a
		/// trailing space.
		/// </summary>
		public override string ToString()
		{
			return string.Empty + "{en : " + _en.ToString() + "} " + "{fr : " + _fr.ToString() + "} " + "{es : " + _es.ToString() + "} " + "{pl : " + _pl.ToString() + "} " + "{pt : " + _pt.ToString() + "} " + "{it : " + _it.ToString() + "} ";
		}
	}

	/// <summary>
	/// Sealed, with a private constructor, so the only instance is the one reached through
	/// Instance.
	/// </summary>
	public sealed class BattleLx : IGoogle2uDB
	{
		/// <summary>
		/// Values run without gaps from 0 to 71, 72 in all. Each one must equal the position of the
		/// matching Rows.Add call and rowNames entry, because lookups cast the value straight to a
		/// list index.
		/// </summary>
		public enum rowIds
		{
			att_normale_name = 0,
			att_puissante_name = 1,
			att_massive_name = 2,
			att_speciale_name = 3,
			att_normale_description = 4,
			att_puissante_description = 5,
			att_massive_description = 6,
			att_normale_aelita = 7,
			att_massive_aelita = 8,
			att_speciale_aelita = 9,
			att_speciale_aelita_description = 10,
			att_normale_odd = 11,
			att_massive_odd = 12,
			att_speciale_odd = 13,
			att_speciale_odd_description = 14,
			att_normale_ulrich = 15,
			att_massive_ulrich = 16,
			att_speciale_ulrich = 17,
			att_speciale_ulrich_description = 18,
			att_normale_yumi = 19,
			att_massive_yumi = 20,
			att_speciale_yumi = 21,
			att_speciale_yumi_description = 22,
			att_normale_william = 23,
			att_massive_william = 24,
			att_speciale_william = 25,
			att_speciale_william_description = 26,
			att_normale_sissi = 27,
			att_massive_sissi = 28,
			att_speciale_sissi = 29,
			att_speciale_sissi_description = 30,
			att_normale_jim = 31,
			att_massive_jim = 32,
			att_speciale_jim = 33,
			att_speciale_jim_description = 34,
			att_normale_krabe = 35,
			att_massive_krabe = 36,
			att_speciale_krabe = 37,
			att_normale_kankrelat = 38,
			att_massive_kankrelat = 39,
			att_normale_megatank = 40,
			att_massive_megatank = 41,
			att_normale_frolion = 42,
			att_massive_frolion = 43,
			att_normale_block = 44,
			att_massive_block = 45,
			att_speciale_block = 46,
			att_normale_tarentule = 47,
			att_massive_tarentule = 48,
			att_normale_manta = 49,
			att_puissante_manta = 50,
			att_massive_manta = 51,
			att_normale_manta_noire = 52,
			att_massive_manta_noire = 53,
			att_normale_rampant = 54,
			att_massive_rampant = 55,
			att_normale_kolosse = 56,
			att_puissante_kolosse = 57,
			att_massive_kolosse = 58,
			att_speciale_kolosse = 59,
			att_normale_franz = 60,
			att_puissante_franz = 61,
			att_massive_franz = 62,
			att_speciale_franz = 63,
			att_speciale_franz_description = 64,
			att_supersmokenest = 65,
			att_invocation = 66,
			att_soutien = 67,
			comboUltime = 68,
			comboUltimeDESCR = 69,
			sacrifice = 70,
			sacrificeDESCR = 71
		}

		/// <summary>
		/// The nested holder delays building the table until its field is first read, which happens
		/// on the first access to Instance. The explicit static constructor keeps the runtime from
		/// running the initializer earlier. Type initialization runs once, so concurrent first
		/// calls still share one instance.
		/// </summary>
		private class NestedBattleLx
		{
			internal static readonly BattleLx instance = new BattleLx();

			static NestedBattleLx()
			{
			}
		}

		/// <summary>
		/// Lists the enum names in enum order, 72 entries, so rowNames[(int)id] equals
		/// id.ToString() for every id.
		/// </summary>
		public string[] rowNames = new string[]
		{
			"att_normale_name", "att_puissante_name", "att_massive_name", "att_speciale_name", "att_normale_description", "att_puissante_description", "att_massive_description", "att_normale_aelita", "att_massive_aelita", "att_speciale_aelita",
			"att_speciale_aelita_description", "att_normale_odd", "att_massive_odd", "att_speciale_odd", "att_speciale_odd_description", "att_normale_ulrich", "att_massive_ulrich", "att_speciale_ulrich", "att_speciale_ulrich_description", "att_normale_yumi",
			"att_massive_yumi", "att_speciale_yumi", "att_speciale_yumi_description", "att_normale_william", "att_massive_william", "att_speciale_william", "att_speciale_william_description", "att_normale_sissi", "att_massive_sissi", "att_speciale_sissi",
			"att_speciale_sissi_description", "att_normale_jim", "att_massive_jim", "att_speciale_jim", "att_speciale_jim_description", "att_normale_krabe", "att_massive_krabe", "att_speciale_krabe", "att_normale_kankrelat", "att_massive_kankrelat",
			"att_normale_megatank", "att_massive_megatank", "att_normale_frolion", "att_massive_frolion", "att_normale_block", "att_massive_block", "att_speciale_block", "att_normale_tarentule", "att_massive_tarentule", "att_normale_manta",
			"att_puissante_manta", "att_massive_manta", "att_normale_manta_noire", "att_massive_manta_noire", "att_normale_rampant", "att_massive_rampant", "att_normale_kolosse", "att_puissante_kolosse", "att_massive_kolosse", "att_speciale_kolosse",
			"att_normale_franz", "att_puissante_franz", "att_massive_franz", "att_speciale_franz", "att_speciale_franz_description", "att_supersmokenest", "att_invocation", "att_soutien", "comboUltime", "comboUltimeDESCR",
			"sacrifice", "sacrificeDESCR"
		};

		/// <summary>
		/// Filled once by the constructor. The position in this list, not any stored id, is what
		/// connects a row to its rowIds value.
		/// </summary>
		public List<BattleLxRow> Rows = new List<BattleLxRow>();

		/// <summary>
		/// The first access builds all 72 rows; every later access returns that same object.
		/// </summary>
		public static BattleLx Instance
		{
			get
			{
				return NestedBattleLx.instance;
			}
		}

		/// <summary>
		/// Only the order of these calls ties each row to its id, because the first argument is
		/// neither stored nor checked. For example, the seventh call lands at index 6, which is
		/// att_massive_description. Inserting a call without updating rowIds and rowNames shifts
		/// every later row to a different id.
		/// </summary>
		private BattleLx()
		{
			Rows.Add(new BattleLxRow("att_normale_name", "normal attack", "attaque normale", "ataque normal", "normalny atak", "ataque normal", "attacco normale"));
			Rows.Add(new BattleLxRow("att_puissante_name", "powerful attack", "attaque puissante", "ataque potente", "mocny atak", "ataque poderoso", "attacco potente"));
			Rows.Add(new BattleLxRow("att_massive_name", "massive attack", "attaque massive", "ataque masivo", "potężny atak", "ataque massivo", "attacco di massa"));
			Rows.Add(new BattleLxRow("att_speciale_name", "special power (self-load)", "pouvoir spécial (autocharge)", "ataque especial (autocarga)", "atak specjalny (auto-ładowanie)", "poder especial (autocarga)", "attacco speciale (autoricarica)"));
			Rows.Add(new BattleLxRow("att_normale_description", "normal damages on one enemy", "dégâts normaux sur un ennemi", "daño normal a un enemigo", "normalne obrażenia na jednym przeciwniku", "dano normal à um inimigo", "danno normale ad un nemico"));
			Rows.Add(new BattleLxRow("att_puissante_description", "high damages on one enemy", "dégâts élevés sur un ennemi", "grandes daños a un enemigo", "wysokie obrażenia na jednym przeciwniku", "dano alto à um inimigo", "danno elevato ad un nemico"));
			Rows.Add(new BattleLxRow("att_massive_description", "normal damage on each enemy (cost=enemy number)", "dégâts normaux sur tout les ennemis (coût=nombre d'ennemis)", "daño normal en cada enemigo (coste = número de enemigos)", "normalne obrażenia rozdzielone na każdego z przeciwników (koszt=ilość przeciwników)", "dano normal em cada inimigo", "danno normale ad ogni nemico (costo=numero nemici)"));
			Rows.Add(new BattleLxRow("att_normale_aelita", "energy field", "champ de force", "campo de energía", "pole energii", "campo de força", "campo di forza"));
			Rows.Add(new BattleLxRow("att_massive_aelita", "angelic strikes", "frappe angélique", "golpes angelicales", "anielskie skrzydła", "golpes angelicais", "colpo angelico"));
			Rows.Add(new BattleLxRow("att_speciale_aelita", "creativity", "synthétisation", "sintetización", "kreatywność", "criatividade", "creazione"));
			Rows.Add(new BattleLxRow("att_speciale_aelita_description", "makes it immune to damages and gives back 10 HP", "rend insensible aux dégâts et rend 10 PV", "se hace inmune y recupera 10 PS", "czyni odpornym na ataki i przywraca 10 HP", "fica imune a danos e recupera 10 PV", "la rende immune ai danni e guadagna 10 HP"));
			Rows.Add(new BattleLxRow("att_normale_odd", "laser arrow", "flèche laser", "flecha láser", "laserowa strzała", "flecha laser", "freccia laser"));
			Rows.Add(new BattleLxRow("att_massive_odd", "long burst", "tir en rafale", "ráfaga flechas", "seria strzał", "rajada longa", "tempesta di frecce laser"));
			Rows.Add(new BattleLxRow("att_speciale_odd", "shield", "bouclier", "escudo", "tarcza", "escudo", "scudo"));
			Rows.Add(new BattleLxRow("att_speciale_odd_description", "for any damage received, half of it is send back to the opponent", "pour tout dégât reçu, la moitié est renvoyée à l'adversaire", "devuelve al oponente la mitad del daño recibido", "połowa otrzymanych obrażeń rani również przeciwnika", "devolva ao oponente metade do dano recebido", "per ogni danno ricevuto, la metà è restituito al mittente"));
			Rows.Add(new BattleLxRow("att_normale_ulrich", "impact", "impact", "impacto", "uderzenie", "impacto", "impatto"));
			Rows.Add(new BattleLxRow("att_massive_ulrich", "triangulate", "triangulaire", "triangular", "triangulacja", "triangular", "triangolarizzazione"));
			Rows.Add(new BattleLxRow("att_speciale_ulrich", "triplicate", "triplicata", "triplicar", "triplikacja", "triplicar", "triplicazione"));
			Rows.Add(new BattleLxRow("att_speciale_ulrich_description", "paralyze most powerful enemy for next 3 turns", "paralyse l'ennemi le plus puissant pour les 3 prochains tours", "paraliza al enemigo más potente durante los 3 próximos turnos", "sparaliżuj najsilniejszego przeciwnika na kolejne 3 tury", "paralisa o inimigo mais forte por 3 turnos", "paralizza il nemico più forte per i prossimi 3 turni"));
			Rows.Add(new BattleLxRow("att_normale_yumi", "fans", "lancer d'éventail", "abanicos", "rzut wachlarzem", "leques", "lancio del ventaglio"));
			Rows.Add(new BattleLxRow("att_massive_yumi", "telekinesis", "télékinésie", "telequinesis", "telekineza", "telecinésia", "telecinesi"));
			Rows.Add(new BattleLxRow("att_speciale_yumi", "team effort", "effort d'équipe", "apoyo de equipo", "współpraca drużyny", "apoio da equipa/e", "supporto del team"));
			Rows.Add(new BattleLxRow("att_speciale_yumi_description", "gives back 2 AP to all others lyokowarriors in battle", "redonne 2 PA à tous les autres Lyokoguerriers dans le combat", "devuelve 2 PA a todos los Guerreros de Lyoko en combate", "przywraca 2 PA wszystkim pozostałym Wojownikom Lyoko w walce", "devolve 2 PA todos os outros Guerreiros de Lyoko em batalha", "restituisce 2 PA a tutti gli altri guerrieri lyoko in battaglia"));
			Rows.Add(new BattleLxRow("att_normale_william", "charge", "charge", "carga", "szarża", "carregar", "carica"));
			Rows.Add(new BattleLxRow("att_massive_william", "shockwave", "onde de choc", "onda de choque", "fala uderzeniowa", "onda de choque", "onda shock"));
			Rows.Add(new BattleLxRow("att_speciale_william", "blindness", "aveuglement", "cegar", "oślepienie", "cegueira", "cecità"));
			Rows.Add(new BattleLxRow("att_speciale_william_description", "minimal damages on all enemies and reduce their attack power", "dégats légers sur tous les ennemis et réduit leur attaque", "causa daños leves a todos los enemigos y les reduce su ataque durante un turno", "zadaje lekkie obrażenia wszystkim przeciwnikom i zmniejsza ilość zadawanych przez nich obrażeń przez jedną turę", "dano mínimo em todos os inimigos e reduz seu poder de ataque por 1 turno", "danno minimo a tutti i nemici e riduce il loro attacco per 1 turno"));
			// These rows hold "-" in every language, so lookups on them return "-" rather than an
			// empty string.
			Rows.Add(new BattleLxRow("att_normale_sissi", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_massive_sissi", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_speciale_sissi", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_speciale_sissi_description", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_normale_jim", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_massive_jim", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_speciale_jim", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_speciale_jim_description", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_normale_krabe", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_krabe", "multi lazer", "rafale de tirs", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
			Rows.Add(new BattleLxRow("att_speciale_krabe", "ventral lazer", "laser ventral", "láser ventral", "laser z korpusu", "laser abdominal", "ventaglio laser"));
			Rows.Add(new BattleLxRow("att_normale_kankrelat", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_kankrelat", "multiple lazer", "tir multiple", "láser múltiple", "wielokrotny laser", "laser múltiplo", "colpo laser multiplo"));
			Rows.Add(new BattleLxRow("att_normale_megatank", "vertical shot", "tir vertical", "disparo vertical", "strzał pionowy", "disparo vertical", "colpo verticale"));
			Rows.Add(new BattleLxRow("att_massive_megatank", "horizontal shot", "tir horizontal", "disparo horizontal", "strzał poziomy", "disparo horizontal", "colpo orizzontale"));
			Rows.Add(new BattleLxRow("att_normale_frolion", "laser shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_frolion", "jet acid", "jet d'acide", "ácido", "kwas", "ácido", "getto acido"));
			Rows.Add(new BattleLxRow("att_normale_block", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_block", "fire rings", "anneaux de feu", "anillos de fuego", "ogniste pierścienie", "anéis de fogo", "anello di fuoco"));
			Rows.Add(new BattleLxRow("att_speciale_block", "ice shot", "laser glaçant", "rayo congelador", "lodowy promień", "raio de gelo", "laser ghiacciante"));
			Rows.Add(new BattleLxRow("att_normale_tarentule", "double shot", "double tir", "disparo doble", "podwójny strzał", "disparo duplo", "doppio colpo"));
			Rows.Add(new BattleLxRow("att_massive_tarentule", "multi lazer", "rafale de tirs", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
			Rows.Add(new BattleLxRow("att_normale_manta", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_puissante_manta", "concentrated fire", "tir concentré", "láser cargado", "skoncentrowany ogień", "disparo concentrado", "fuoco concentrato"));
			Rows.Add(new BattleLxRow("att_massive_manta", "floating mines", "mines flottantes", "minas flotantes", "latające miny", "minas voadoras", "mine fluttuanti"));
			Rows.Add(new BattleLxRow("att_normale_manta_noire", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_manta_noire", "floating mines", "mines flottantes", "minas flotantes", "latające miny", "minas voadoras", "mine fluttuanti"));
			Rows.Add(new BattleLxRow("att_normale_rampant", "lazer shot", "tir laser", "láser", "strzał z lasera", "laser", "colpo laser"));
			Rows.Add(new BattleLxRow("att_massive_rampant", "multi lazer", "rafale de tirs", "ráfaga láser", "multilaser", "rajada de laser", "raffica di colpi"));
			Rows.Add(new BattleLxRow("att_normale_kolosse", "pounding", "martèlement", "porrazo", "łomotanie", "martelamento", "martellamento"));
			Rows.Add(new BattleLxRow("att_puissante_kolosse", "squashing", "écrasement", "aplastar", "zgniatanie", "esmagamento", "schiacciamento"));
			Rows.Add(new BattleLxRow("att_massive_kolosse", "swipe", "balayage", "barrido", "zepchnięcie", "pancada forte", "trascinamento"));
			Rows.Add(new BattleLxRow("att_speciale_kolosse", "shell(regenerate)", "carapace(régénère)", "escudo (regeneración)", "powłoka(regeneracja)", "carcaça(regeneração)", "scudo(rigenerazione)"));
			// Three of the five franz rows hold "-" in every column; att_speciale_franz is the
			// only one with real text.
			Rows.Add(new BattleLxRow("att_normale_franz", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_puissante_franz", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_massive_franz", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_speciale_franz", "regain", "regain", "recuperar", "odzyskaj", "recuperar", "recuperare"));
			Rows.Add(new BattleLxRow("att_speciale_franz_description", "-", "-", "-", "-", "-", "-"));
			Rows.Add(new BattleLxRow("att_supersmokenest", "supersmoke nest", "voile de supersmoke", "cama de superhumo", "klatka z superdymu", "cama de superfumo", "Superfumo"));
			Rows.Add(new BattleLxRow("att_invocation", "summon", "invocation", "invocación", "wezwij", "invocação", "invocazione"));
			// The Italian text carries a trailing space that the row constructor trims away.
			Rows.Add(new BattleLxRow("att_soutien", "support", "soutien", "apoyo", "wspieraj", "apoio", "supporto "));
			Rows.Add(new BattleLxRow("comboUltime", "ultimate combo", "combo ultime", "combo final", "ostateczne combo", "combo supremo", "combo finale"));
			Rows.Add(new BattleLxRow("comboUltimeDESCR", "one monster type attack - needs 2 LW with", "attaque sur un type de monstre - nécessite deux LG avec", "ataque a todos los monstruos de un tipo - necesita dos GL con", "typ ataku na jednego potwora - wymaga 2 WL z", "ataque todos os monstros de  um tipo - precisa de dois GL", "tipo di attacco di un mostro - necessita di 2 GL con"));
			Rows.Add(new BattleLxRow("sacrifice", "sacrifice", "sacrifice", "sacrificio", "poświęć", "sacrifício", "sacrificio"));
			Rows.Add(new BattleLxRow("sacrificeDESCR", "sacrifice the lyokowarrior to give 2 turns to another", "sacrifie le lyokoguerrier pour donner 2 tours à un autre", "sacrifica un Guerrero de Lyoko para darle 2 turnos a otro", "poświęć jednego wojownika lyoko, aby dać innemu 2 tury więcej", "sacrifique um Guerreiro de Lyoko para dar 2 turnos a outro", "sacrifica un guerriero lyoko per dare 2 turni ad un altro"));
		}

		/// <summary>
		/// Enum.Parse maps an exact, case-sensitive name to its value; for example, "sacrifice"
		/// becomes 70 and returns Rows[70]. An unknown name throws ArgumentException. A null name,
		/// or a numeric string outside 0 to 71 such as "100" (which parses to a value whose index
		/// then throws ArgumentOutOfRangeException), raises a subclass of it. All of these are
		/// caught, logged, and give null, so callers must check for null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow result = null;
			try
			{
				result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		/// <summary>
		/// The enum's numeric value is used directly as the index, with no parsing. The result is
		/// typed as the shared row interface so callers can handle rows from any table alike.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow result = null;
			try
			{
				result = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return result;
		}

		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but it returns the concrete row type so callers can
		/// read the language fields directly.
		/// </summary>
		public BattleLxRow GetRow(rowIds in_RowID)
		{
			BattleLxRow result = null;
			try
			{
				result = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return result;
		}

		/// <summary>
		/// The same parse-then-index path as GetGenRow(string), returning the concrete row type. An
		/// unknown or null name is logged and yields null instead of throwing.
		/// </summary>
		public BattleLxRow GetRow(string in_RowString)
		{
			BattleLxRow result = null;
			try
			{
				result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}
	}
}
