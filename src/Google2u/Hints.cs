/*
 * Holds a fixed table of forty hint rows, each with the same text in six languages, and serves
 * them by name or by rowIds value. The single instance is built lazily through a nested holder
 * class when Instance is first read, and its private constructor fills Rows in a fixed order.
 * Every lookup turns a rowIds value, or a name parsed into one, into a position in Rows. The enum
 * values, the rowNames order and the constructor's Add order must therefore stay in step. The
 * string lookups log through Unity's Debug.LogError and return null when a name cannot be
 * resolved.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Sealed and with only a private constructor, so the object reached through Instance is the
	/// only one the code creates.
	/// </summary>
	public sealed class Hints : IGoogle2uDB
	{
		/// <summary>
		/// The holder's explicit static constructor keeps the runtime from running the field
		/// initialiser early. The table is built on the first read of Instance rather than when
		/// Hints itself is first touched, and the runtime runs that initialiser only once.
		/// </summary>
		private class NestedHints { static NestedHints()	{ } internal static readonly Hints instance = new Hints (); }
		/// <summary>
		/// Every call returns the same object, so changes made to its public Rows list are seen by
		/// all callers.
		/// </summary>
		public static Hints Instance	{ get { return NestedHints.instance; } }
		
		/// <summary>
		/// Names in the same order as rowIds: the name at index n is the enum member whose value is
		/// n, for example rowNames[17] is "hintUlrich_2". Eight prefixes times the five suffixes
		/// 0–4 give forty entries.
		/// </summary>
		public string[] rowNames = new string[] {
			"hintJeremie_0", "hintJeremie_1", "hintJeremie_2", "hintJeremie_3", "hintJeremie_4", 
			"hintAelita_0", "hintAelita_1", "hintAelita_2", "hintAelita_3", "hintAelita_4", 
			"hintYumi_0", "hintYumi_1", "hintYumi_2", "hintYumi_3", "hintYumi_4", 
			"hintUlrich_0", "hintUlrich_1", "hintUlrich_2", "hintUlrich_3", "hintUlrich_4", 
			"hintOdd_0", "hintOdd_1", "hintOdd_2", "hintOdd_3", "hintOdd_4", 
			"hintWilliam_0", "hintWilliam_1", "hintWilliam_2", "hintWilliam_3", "hintWilliam_4", 
			"hintFranz_0", "hintFranz_1", "hintFranz_2", "hintFranz_3", "hintFranz_4", 
			"hintJim_0", "hintJim_1", "hintJim_2", "hintJim_3", "hintJim_4", 
		};
		/// <summary>
		/// Each value is the position of its row in Rows, assigned in blocks of five per prefix:
		/// prefix k and suffix s give 5k + s, so hintOdd_3 is 5·4 + 3 = 23. Reordering, inserting
		/// or renumbering members without moving the matching Add call shifts every lookup from
		/// that point on.
		/// </summary>
		public enum rowIds {
			hintJeremie_0 = 0, hintJeremie_1 = 1, hintJeremie_2 = 2, hintJeremie_3 = 3, hintJeremie_4 = 4, 
			hintAelita_0 = 5, hintAelita_1 = 6, hintAelita_2 = 7, hintAelita_3 = 8, hintAelita_4 = 9, 
			hintYumi_0 = 10, hintYumi_1 = 11, hintYumi_2 = 12, hintYumi_3 = 13, hintYumi_4 = 14, 
			hintUlrich_0 = 15, hintUlrich_1 = 16, hintUlrich_2 = 17, hintUlrich_3 = 18, hintUlrich_4 = 19, 
			hintOdd_0 = 20, hintOdd_1 = 21, hintOdd_2 = 22, hintOdd_3 = 23, hintOdd_4 = 24, 
			hintWilliam_0 = 25, hintWilliam_1 = 26, hintWilliam_2 = 27, hintWilliam_3 = 28, hintWilliam_4 = 29, 
			hintFranz_0 = 30, hintFranz_1 = 31, hintFranz_2 = 32, hintFranz_3 = 33, hintFranz_4 = 34, 
			/// <summary>
			/// The highest value, 39, is one less than the number of rows the constructor adds, so
			/// every member maps to an existing row.
			/// </summary>
			hintJim_0 = 35, hintJim_1 = 36, hintJim_2 = 37, hintJim_3 = 38, hintJim_4 = 39, 
		}
		/// <summary>
		/// Filled by the constructor. Lookups index it by position, so any Insert or Remove on this
		/// public list moves rows away from their rowIds values.
		/// </summary>
		public List<HintsRow> Rows = new List<HintsRow>();

		/// <summary>
		/// Each HintsRow receives its name followed by the en, fr, es, pl, pt and it texts, in that
		/// order, matching the field order HintsRow reads them into.
		/// </summary>
		private Hints()
		{
			// Add order is the index rule: this first call becomes Rows[0], matching hintJeremie_0
			// = 0.
			Rows.Add(new HintsRow("hintJeremie_0","Click on the portrait of com-card\'s window to select the LW and display their current location on the virtual map.","Dans une com carte, clique sur le portrait d\'un LyokoGuerrier pour le selectionner sur la carte virtuelle","En una tarjeta com, haz click en la imagen del Guerrero de Lyoko para seleccionarlo en el mapa virtual","W karcie komunikatora, kliknij na wizerunku Wojownika Lyoko, aby wybrać go na mapie wirtualnej.","Em um cartão com, clique na imagem do Guerreiro de Lyoko para selecioná-lo e mostrar sua atual localização no mapa virtual.","Clicca sull\'immagine di un guerriero Lyoko su una Com Card per selezionarlo sulla mappa virtuale!"));
			Rows.Add(new HintsRow("hintJeremie_1","In the virtual map, double click on a tower to superscan it.","Dans la carte virtuelle, double clique sur une tour pour la superscanner","En el mapa virtual, haz doble click en una torre para abrirla en el superescáner","Kliknij dwukrotnie w wieżę na mapie wirtualnej, aby przeskanować\u00A0ją superskanem.","No mapa virtual, clique duas vezes em uma torre para abri-la no superscanner.","Prova a fare doppio click su una torre nella mappa virtuale per avviare il suo superscanner!"));
			Rows.Add(new HintsRow("hintJeremie_2","Any Lyoko Warrior greyed out on the transfer bar is indefinitely lost.","Tout LyokoGuerrier affiché en gris lors d\'un transfert est définitivement perdu!","Un Guerrero de Lyoko que esté en gris en la barra de transferencia está definitivamente perdido","Szara karta Wojownika Lyoko na pasku transferu oznacza, że jest on bezpowrotnie stracony.","Qualquer Guerreiro de Lyoko a cinzento na barra de transferência está definitivamente perdido.","Ogni guerriero Lyoko mostrato in grigio nella barra di trasferimento sarà perso definitivamente, quindi irrecuperabile..."));
			Rows.Add(new HintsRow("hintJeremie_3","When someone has been saved from the frontier, you must do the devirtualization manually.","Quand un LyokoGuerrier à été sauvé de la frontière, il faut le dévirtualiser manuellement","Cuando has recuperado a alguien de la frontera, debes desvirtualizarlo manualmente","Jeśli ktoś został uratowany z granicy, musi zostać dewirtualizowany ręcznie","quando alguém for salvo da fronteira, você deve desvirtualizá-lo(a) manualmente","Quando avrai raccolto abbastanza dati per salvare un guerriero Lyoko dalla frontiera, dovrai fare la devirtualizzazione manualmente."));
			// A row holding "-" in all six languages still takes its slot, so hintJeremie_4 stays
			// at index 4 and the Aelita rows start at 5.
			Rows.Add(new HintsRow("hintJeremie_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintAelita_0","Inhibitors protect towers against certain actions. Use \'superscan.inhib\' to check their status.","Les inhibiteurs protègent les tours contre certaines actions. Utilisez \'superscan.inhib\' pour observer leur statut.","Los inhibidores protegen las torres contra algunas acciones. Escribe \"superscan.inhib\" para abrirlos.","Inhibitory chronią wieże przed niektórymi akcjami. Użyj \'superscan.inhib\', aby sprawdzić ich status.","Os inibidores protegem as torres contra certas ações. Use \'superscan.inhib\' para verificar as suas condições.","Gli inibitori delle torri proteggono contro alcune azioni. Puoi controllare il loro stato con \'superscan.inhib\'!"));
			Rows.Add(new HintsRow("hintAelita_1","The crypto-smasher allows you to unlock tower inhibitors & the satellite window, among other things.","Le crypto smasher permet de désactiver - entre autres - les inhibiteurs d\'une tour et la fenêtre satellite","El desencriptador (cryptosmasher) te permite, entre otras cosas, desactivar los inhibidores de la torre y la ventana de satélite.","Crypto smasher pozwala ci odlokowywać - poza wieloma innymi rzeczami - inhibitory wież oraz okna satelit","O descodificador permite você desbloquear - entre outras coisas - os inibidores das torres e a janela dos satélites.","Il decodificatore permettono di sbloccare - tra le altre cose - gli inibitori di una torre e la finestra del satellite."));
			Rows.Add(new HintsRow("hintAelita_2","Towers 1 and 10 are way towers. They enable Lyoko Warriors to switch between sectors (except for carthage & replikas).","Les tours 1 et 10 sont les tours de passage, elles permettent de changer de territoire (sauf pour carthage et les replikas).","Las torres 1 y 10 son torres de paso. Permiten a los Guerreros de Lyoko cambiar entre sectores (excepto en el Sector 5 y las Replikas)","Wieże 1 i 10 są wieżami przejścia, pozwalają Wojownikom Lyoko na przechodzenie między sektorami (z wyjątkiem kartaginy i replik).","As torres 1 e 10 são torres de passagem, elas permitem que os Guerreiros de Lyoko mudem de setor (com exceção do Setor 5 & réplikas)","Le torri 1 e 10 di un settore sono le torri con ripetitore e permettono ai guerrieri Lyoko di cambiare settore (fatta eccezione per il settore 5 & le replike)."));
			// Both "-" rows here keep hintAelita_3 and hintAelita_4 at 8 and 9, so hintYumi_0
			// lands on 10.
			Rows.Add(new HintsRow("hintAelita_3","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintAelita_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintYumi_0","Be careful! Most DNA alterations will make devirtualization lethal. However, you can still repair DNA in towers.","Attention, la plupart des altérations ADN rendent les dévirtualisations mortelles. Tu peux cependant corriger l\'ADN dans les tours.","Ten cuidado: la mayoría de las alteraciones de ADN hacen que la desvirtualización sea mortal. Sin embargo, puedes corregirlas en las torres.","Uważaj, większość modyfikacji DNA sprawia, że dewirtualizacja staje się\u00A0śmiertelna. Jednak zawsze możesz naprawić DNA w którejś z wież.","Cuidado, a maioria das alterações de DNA deixam a desvirtualização mortal. No entanto, você ainda pode reparar DNA nas torres.","Attenzione! Tutte le alterazioni del DNA rendono le devirtualizzazioni mortali. Ciononostante puoi riparare il DNA nelle torri!"));
			Rows.Add(new HintsRow("hintYumi_1","DNA Exchange delays DNA alterations and passes them on to a non-impaired Lyoko Warrior.","L\'échange ADN permet de retarder une alteration ADN ou de la transmettre sur un LyokoGuerrier en meilleure santé.","Los intercambios de ADN permiten retrasar la alteración de ADN o transmitírsela a otro Guerrero de Lyoko sano.","Wymiana DNA umożliwia opóźnienie zmian w DNA lub przeniesienie ich na zdrowszego Wojownika Lyoko.","A troca de DNA permite atrasar alterações de DNA e passá-la para um Guerreiro de Lyoko não prejudicado.","Lo scambio di DNA ti permette di ritardare le alterazioni del DNA su un guerriero Lyoko e di trasmetterle ad un altro guerriero non affetto da alcuna alterazione."));
			Rows.Add(new HintsRow("hintYumi_2","Sacrificing a Lyoko Warrior with low HP might save the others!","En combat, sacrifier un LyokoGuerrier avec très peu de PV peut sauver les autres.","¡Durante el combate, sacrificar un Guerrero de Lyoko con pocos PV puede salvar a otros!","Podczas walki, poświęcenie Wojownika Lyoko, który ma mało HP może uratować\u00A0pozostałych!","Durante a batalha, sacrificar um Guerreiro de Lyoko que está com os PV muito baixos talvez possa salvar os outros!","Durante una battaglia, sacrifica un guerriero Lyoko con pochi PV per dare agli altri una possibilità di vittoria!"));
			Rows.Add(new HintsRow("hintYumi_3","The Polymorphic clones can regenerate between 2 and 4 times during a battle. Stay focused!","Les polymorphes peuvent se regénérer entre 2 et 4 fois au cours d\'un combat. Reste attentif !","Los clones polimórficos pueden regenerarse entre 2 y 4 veces en una batalla. ¡Mantente alerta!","Klony polimorficzne mogą podczas walki regenerować się\u00A0od 2 do 4 razy. Bądź czujny!","Os clones Polimórficos podem se regenerar entre 2 a 4 vezes durante a batalha. Fique atento!","I cloni poliforme si possono rigenerare tra le 2 e le 4 volte durante una battaglia. Rimani concentrato!"));
			Rows.Add(new HintsRow("hintYumi_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintUlrich_0","Activating a tower for your own uses will provoke X.A.N.A. into counter-attacking!","Si tu comptes utiliser une tour, prépare toi à des représailles de Xana!","Si intentas utilizar una torre para tus propias intenciones, ¡prepárate para el contraataque de XANA!","Jeśli próbujesz użyć wieży do własnych celów, przygotuj się\u00A0na odwet Xany!","Se você usar uma torre para seus próprios interesses, prepara-se para o contra-ataque da Xana!","Se usi le torri di Lyoko per i tuoi scopi...preparati alla mossa di X.A.N.A.!"));
			Rows.Add(new HintsRow("hintUlrich_1","The superspeed bar actively depletes when a Lyoko Warrior moves and refills at a standstill.","La barre de supervitesse d\'un LyokoGuerrier est toujours active et se décharge lorsqu\'il se déplace. Elle remonte lorsqu\'il ne bouge plus.","La barra de supervelocidad está siempre activa y se desgasta cuando el Guerrero de Lyoko se mueve. Se recargará cuando este se pare.","Pasek superprędkości jest zawsze aktywny i zmniejsza się wraz z ruchem Wojownika Lyoko. Po zatrzymaniu znowu się wypełni.","A barra da supervelocidade está sempre ativada e se desgastará quando um Guerreiro de Lyoko se move, e se reabastecerá quando estiver parado.","La barra del Supersprint (per ogni guerriero Lyoko) è sempre attiva e si esaurisce quando un guerriero si muove; si ricaricherà quando il guerriero starà fermo."));
			Rows.Add(new HintsRow("hintUlrich_2","In a battle, some actions are unlocked after a few turns or when a LW has less than 10 HP.","En combat, certaines actions sont débloquées en ayant moins de 10 PV ou en attendant plusieurs tours.","En el combate, hay acciones que se desbloquean tras algunos turnos o cuando el Guerrero de Lyoko tiene menos de 10 PV.","W trakcie walki, niektóre akcje zostaną\u00A0odblokowane dopiero po kilku turach lub kiedy Wojownik będzie miał mniej niż 10 HP.","Durante a batalha, algumas ações estarão disponíveis após alguns turnos ou quando um GL tem menos de 10 PV.","In battaglia ci sono alcune azioni che vengono sbloccate dopo alcuni turni o quando un guerriero Lyoko ha meno di 10 PV."));
			Rows.Add(new HintsRow("hintUlrich_3","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintUlrich_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintOdd_0","Depending on the difficulty, a Lyoko Warrior’s health will recover when they’re in any tower.","Selon la difficulté, la vie d\'un LyokoGuerrier peut remonter lorsqu\'il reste dans une tour.","Dependiendo de la dificultad, la barra de salud de un Guerrero de Lyoko se recarga mientras este está en una torre.","W zależności od poziomu trudności, pasek punktów życia wypełnia się, kiedy Wojownik Lyoko przebywa w wieży.","Dependendo da dificuldade, a Barra de Pontos de Vida se reabastecerá quando um Guerreiro de Lyoko estiver em uma torre.","A seconda della difficoltà, i punti vita dei guerrieri Lyoko si ricaricano quando sono in una torre."));
			Rows.Add(new HintsRow("hintOdd_1","Aelita can recover data faster than anyone else.","Aelita peut récupérer des données plus rapidement que les autres LyokoGuerriers.","Todos los Guerreros de Lyoko pueden recuperar datos en una torre, pero Aelita es la más rápida.","Wszyscy Wojownicy Lyoko mogą odzyskiwać dane z wież, jednak Aelita robi to najszybciej.","Qualquer Guerreiro de Lyoko pode recuperar dados em uma torre, porém a Aelita faz isso muito mais depressa.","Aelita è la più veloce degli altri guerrieri Lyoko nel recuperare i dati!"));
			Rows.Add(new HintsRow("hintOdd_2","During a battle against similar monsters, use the \'combo\' action to perform a devastating attack!","Durant un combat contre des monstres identiques, utilise l\'action \'combo\' pour faire une attaque devastatrice!","Durante una batalla contra monstruos similares, ¡usa la acción \"combo\" para lanzar un ataque devastador!","W trakcie walki przeciwko podobnym potworom, użyj akcji \'combo\' aby wykonać potężny atak!","Durante a batalha contra monstros similares, use a ação \'combo\' para realizar um ataque devastador!","In battaglia, contro mostri simili, usa l\'azione \'combo\' per mettere in atto un attacco devastante!"));
			Rows.Add(new HintsRow("hintOdd_3","Each LyokoWarrior has a favourite sector, which gives him/her a battle bonus.","Chaque LyokoGuerrier à un territoire préféré qui lui confère un bonus de combat.","Cada Guerrero de Lyoko tiene un sector favorito que le da un bonus en el combate.","Każdy z Wojowników Lyoko ma swój ulubiony sektor, który daje im bonus w trakcie walki.","Cada Guerreiro de Lyoko tem seu setor favorito, o que lhe garante um bônus de batalha.","Ogni guerriero Lyoko ha un settore preferito, che gli attribuisce dei vantaggi in battaglia!"));
			Rows.Add(new HintsRow("hintOdd_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintWilliam_0","Any temporarily xanafied Lyoko Warrior will be permanently xanafied if he/she falls into the void, gets caught in a RTTP, or if the core gets destroyed.","Tout LyokoGuerrier xanatifié le devient définitivement si il tombe dans la mer numérique, est pris dans un RVLP, ou si le coeur de Lyoko est détruit.","Cualquier Xanificación de un Guerrero de Lyoko se hará definitiva si el Guerrero de Lyoko cae al mar digital, es alcanzado por una vuelta al pasado o el núcleo es destruido.","Każda tymczasowa xanafikacja Wojownika Lyoko staje się\u00A0permanentna, jeśli Wojownik ten wpadnie w przepaść, zostanie złapany w RTTP lub zostanie zniszczony rdzeń Lyoko.","Qualquer guerreiro de Lyoko temporáriamente xanificado ficará definitivamente xanificado se ele cair no vazio, ser apanhado em um RTTP, ou se o núcleo for destruído.","Qualsiasi guerriero Lyoko xanificato temporaneamente passerà dalla parte di X.A.N.A. se cadrà nel mare digitale, verrà lanciato un RTTP, o se il cuore di Lyoko verrà distrutto..."));
			Rows.Add(new HintsRow("hintWilliam_1","A reboot will make all Lyoko Warriors unconscious and will drain all AP. But also negates any temporary xanafications.","Un reboot rendra inconscient les LyokoGuerriers sur Lyoko et enlèvera leurs PA, mais délivrera aussi d\'une xanatification temporaire.","Un reinicio hará que todos los Guerreros de Lyoko queden inconscientes y eliminará sus PA, pero eliminará la Xanificación temporal.","Restart sprawi, że wszyscy Wojownicy Lyoko będą nieprzytomni i usunie ich PA, ale usunie każdą tymczasową xanafikację.","Uma reinicialização colocará todos os Guerreiros de Lyoko inconscientes e estes perderão AP, mas também qualquer xanaficação temporária será removida.","Un riavvio (reboot) renderà il guerriero Lyoko incosciente e rimuoverà i suoi PA, ma rimuoverà anche ogni xanificazione temporanea!"));
			Rows.Add(new HintsRow("hintWilliam_2","X.A.N.A.’s tower and the Scyphozoa can generate a no-virt zone. This causes any virtualization within it to be inaccurate.","Les tours de Xana et la méduse génèrent une no-virt zone, rendant imprécises les virtualisations faites dans leur portée.","Las torres de XANA y la Scyphozoa generan una zona NoVirt, desajustando cualquier virtualización en ese rango.","Wieże Xany i Scyfozoa tworzą wokół siebie strefę No-Virt. Powoduje ona, że każda wirtualizacja w jej obrębie, jest niedokładna.","As Torres da Xana e a Scyphozoa irão gerar uma zona de não-virt. Isto fará com que qualquer virtualização no alcance delas se torne imprecisa.","La torre di X.A.N.A. e lo Scyphozoa generano zone no-virt. A causa di ciò una virtualizzazione effettuata in questo raggio causerà un errore e sarà inaccurata..."));
			Rows.Add(new HintsRow("hintWilliam_3","A reboot cannot save a LyokoWarrior from definitive xanafication.","Un reboot ne peut pas sauver d\'une xanatification définitive.","Un reinicio no puede salvar a un Guerrero de Lyoko de la xanificación definitiva.","Restart nie uchroni Wojownika Lyoko przed ostateczną\u00A0xanafikacją.","Uma reinicialização não pode salvar um Guerreiro de Lyoko da xanificação definitiva.","Un riavvio (reboot) non potrà salvare un guerriero Lyoko dalla xanificazione definitiva..."));
			Rows.Add(new HintsRow("hintWilliam_4","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintFranz_0","You can directly transfer energy to any superscanned tower with \'transmit.tsuperscan\'.","Selectionne la tour superscannée pour les transferts d\'énergie avec \'transm.tsuperscan\'.","Para enviar energía a la torre mostrada en el superescáner, selecciónala escribiendo \"transmit.tsuperscan\" en la terminal.","Wybierz przeskanowaną wieżę do transferu energii za pomocą \'transmit.tsuperscan\'.","Seleciona a torre superscanneada para realizar uma transferência de energia com \'transmit.tsuperscan\'.","Seleziona la torre con il superscanner per trasferire energia con \'transmit.tsuperscan\'."));
			Rows.Add(new HintsRow("hintFranz_1","Only Aelita can decipher my diary in a way tower.","Seule Aelita peut décrypter mon journal dans une tour de passage","Sólo Aelita puede descifrar mi diario en una torre de paso","Jedynie Aelita może odszyfrować mój dziennik w wieży przejścia","Só Aelita pode descriptografar o meu diário em uma torre de passagem","Solo Aelita può decifrare il mio diario in una torre con ripetitore!"));
			Rows.Add(new HintsRow("hintFranz_2","My diary\'s greatest secrets can be discovered by playing story mode.","Les secrets de mon journal sont déblocables via le mode histoire","Los secretos de mi diario pueden ser descubiertos en el modo historia","Tajemnice mojego dziennika mogą zostać odkryte w trybie opowieści","Os segredos do meu diário podem ser descobertos no modo história","I segreti del mio diario possono essere scoperti nella modalità Storia..."));
			Rows.Add(new HintsRow("hintFranz_3","If Aelita falls into the digital sea, I might be able to save her.","Si Aelita tombe dans la mer numérique, il est possible que je puisse la sauver malgré tout.","Si Aelita cae al Mar Digital, puedo salvarla.","Jeśli Aelita wpadnie do cyfrowego morza, mogę być w stanie ją uratować.","Se a Aelita cair no Mar Diginal, eu posso salvá-la.","Se Aelita cadrà nel mare digitale, potrei essere in grado di salvarla!"));
			Rows.Add(new HintsRow("hintFranz_4","-","-","-","-","-","-"));
			// All five hintJim rows hold only "-", but they must still be added so that hintJim_0
			// through hintJim_4 resolve to positions 35 through 39.
			Rows.Add(new HintsRow("hintJim_0","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintJim_1","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintJim_2","-","-","-","-","-","-"));
			Rows.Add(new HintsRow("hintJim_3","-","-","-","-","-","-"));
			// Last Add; it becomes Rows[39], the value of hintJim_4, so Rows.Count ends at 40,
			// equal to rowNames.Length.
			Rows.Add(new HintsRow("hintJim_4","-","-","-","-","-","-"));
		}

		/// <summary>
		/// Resolves the name with Enum.Parse, case-sensitive in this overload, then indexes Rows
		/// with the parsed value. Enum.Parse also accepts a numeric string, so "12" returns the
		/// hintYumi_2 row. It also accepts comma-joined names whose values are OR-ed together, so
		/// "hintJeremie_1, hintJeremie_2" gives 1 | 2 = 3 and returns the hintJeremie_3 row.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null unless the lookup succeeds, and that null is what callers receive after a
			// logged failure.
			IGoogle2uRow tmpRow = null;
			try
			{
				// An unknown name, an empty string or null makes Enum.Parse throw an
				// ArgumentException or a subclass of it. A numeric string outside 0–39, such as
				// "40", parses, but the list indexer then throws ArgumentOutOfRangeException,
				// which is also an ArgumentException. All of these end in the catch below.
				tmpRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// For null input the concatenation treats null as empty, so the message begins
				// with " is not a member".
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Null here means the name did not map to a row, so callers must check before using
			// the result.
			return tmpRow;
		}

		/// <summary>
		/// Casts the enum to int and uses it directly as the position in Rows, handing the row back
		/// as IGoogle2uRow rather than HintsRow; for example, (rowIds)7 gives Rows[7], the
		/// hintAelita_2 row.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow tmpRow = null;
			try
			{
				// No name comparison is made, so if the constructor's Add order drifts from rowIds
				// this returns the wrong hint without any error.
				tmpRow =Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException err)
			{
				Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return tmpRow;
		}

		/// <summary>
		/// Same position lookup as the enum overload of GetGenRow, but typed as HintsRow, so
		/// callers can read the language fields without a cast.
		/// </summary>
		public HintsRow GetRow(rowIds in_RowID)
		{
			// Starts null and is returned unchanged if the indexing step does not complete.
			HintsRow tmpRow = null;
			try
			{
				tmpRow =Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException err)
			{
				Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return tmpRow;
		}

		/// <summary>
		/// Typed name lookup that parses exactly like the string overload of GetGenRow, including
		/// numeric and comma-joined strings, and returns null after logging when the name cannot be
		/// resolved. For example, "hintFranz_1" parses to 31 and returns the row whose English text
		/// is about deciphering the diary.
		/// </summary>
		public HintsRow GetRow(string in_RowString)
		{
			HintsRow tmpRow = null;
			try
			{
				// The parse is case-sensitive, so "HintFranz_1" fails and lands in the catch,
				// yielding null.
				tmpRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return tmpRow;
		}
		
	}
}
