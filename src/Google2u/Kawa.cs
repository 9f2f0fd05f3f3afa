/*
 * Holds a fixed table of 41 localized lines of dialogue and serves them through a single, lazily
 * created instance. The first read of Instance makes the nested holder class build the object, and
 * its private constructor appends every row to Rows in one set order. That order matches rowIds
 * and rowNames entry for entry, so a row is found by casting its enum value to an int and indexing
 * Rows. Lookups take either an enum value or a name string; the string overloads log a lookup that
 * fails and return null.
 */
using System;
using System.Collections.Generic;


namespace Google2u
{
	#region DB Singleton
    /// <summary>
    /// DB singleton.
    /// </summary>
    public sealed class Kawa : IGoogle2uDB
    /// <summary>
    /// Database.
    /// </summary>
	{		
		/// <summary>
		/// Outside this class, reading this property is the only way to reach the object, because
		/// the constructor is private. The first read runs NestedKawa's static constructor, which
		/// builds the table. Every later read returns that same object without rebuilding the rows.
		/// </summary>
		public static Kawa Instance
		{
			get
			{
				// Reading NestedKawa.instance here, rather than a static field of Kawa, defers
				// construction until Instance is first read. The runtime runs a type's static
				// constructor once, so concurrent first reads still get one shared instance.
				return NestedKawa.instance;
			}
		}
	#endregion

		/// <summary>
		/// Holds the row names in the same order as rowIds and as the Add calls in the constructor,
		/// 41 in all, so rowNames[i] names Rows[i]. The number inside a name is not its position:
		/// kawa_005_imKawa sits at index 4 because there is no kawa_004, and kawa_051 comes after
		/// kawa_100 at index 40. As a field initializer, it is filled before the constructor body
		/// runs.
		/// </summary>
		public string[] rowNames = { 
			"kawa_000", "kawa_001_areYuHappy", "kawa_002_followMe", "kawa_003_imJoking", "kawa_005_imKawa", "kawa_006_enableSubtitle", "kawa_007_comingLc", "kawa_008_someAd", "kawa_009_appreciateEffort", "kawa_010_atLeastMyWilliam", "kawa_011_likeLastRoom", "kawa_012_quiteUnpleasant", "kawa_013_hopefullyNice", "kawa_014_nextSuperWeird", "kawa_015_worseBlood", "kawa_016_getInside", "kawa_020_stuckInto", "kawa_021_plannedVist", "kawa_022_plannedHelp", "kawa_023_tellYouAll", "kawa_024_atLast", "kawa_025_goodChampion", "kawa_026_iLied", "kawa_027_wantRainbow", "kawa_028_whatColors", "kawa_029_hatePurple", "kawa_030_didntLied", "kawa_031_seeEachOther", "kawa_032_texturesAreUgly", "kawa_030", "kawa_031", "kawa_032", "kawa_033", "kawa_036", "kawa_037", "kawa_038", "kawa_039", "kawa_040", "kawa_050", "kawa_100", "kawa_051" 
		};

        /// <summary>
        /// Filled once by the constructor and indexed by the int value of a rowIds member.
        /// Reordering, inserting or removing an Add call without the same change to rowIds and
        /// rowNames makes every lookup from that point on return a different row. The list is
        /// public and mutable, so a change made through it is seen by every caller of Instance.
        /// </summary>
        public List<KawaRow> Rows = new List<KawaRow>();

        

        /// <summary>
        /// Runs once, from NestedKawa's static constructor. Each row is built from its id followed
        /// by six strings in the en, fr, es, pl, pt, it order that the trailing comments mark, and
        /// rows are appended in the order rowIds declares. Each Add sits in its own brace block;
        /// the blocks only open a scope and do not change what runs.
        /// </summary>
        private Kawa()
        {
            {
				// Index 0, which is rowIds.kawa_000, the first value of the enum.
				Rows.Add(new KawaRow(
					"kawa_000"
                    ,"Hey, over here!"  //  _en 
                    ,"Eh, par ici!"  //  _fr 
                    ,"Hey, ¡por aquí!"  //  _es 
                    ,"Hej, tutaj!"  //  _pl 
                    ,"Hey, por aqui!"  //  _pt 
                    ,"Hey, da questa parte!"  //  _it 
				    ));
            }

            {
				// Index 1; rowNames[1] and rowIds.kawa_001_areYuHappy both name this same row.
				Rows.Add(new KawaRow(
					"kawa_001_areYuHappy"
                    ,"You're happy? At last you found your gift? Damn..."  //  _en 
                    ,"T'es content? T'as enfin récupéré ton cadeau?"  //  _fr 
                    ,"¿Ya estás contento? ¿Encontraste tu regalo? En fin..."  //  _es 
                    ,"Jesteś szczęśliwy? W końcu znalazłeś swój prezent? Cholera..."  //  _pl 
                    ,"Contente? Achaste o teu presente? bolas..."  //  _pt 
                    ,"Sei felice? Hai trovato il tuo regalo? Accidenti..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_002_followMe"
                    ,"Follow me if you want to live."  //  _en 
                    ,"Suis moi si tu veux vivre."  //  _fr 
                    ,"Sígueme si quieres vivir."  //  _es 
                    ,"Idź za mną, jeśli chcesz przeżyć."  //  _pl 
                    ,"Segue-me se queres viver."  //  _pt 
                    ,"Seguimi se ci tieni alla tua vita."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_003_imJoking"
                    ,"I'm joking. It's just gonna be boring if you don't follow me."  //  _en 
                    ,"Je déconne hein. Tu vas juste grave t'ennuyer si tu ne me suis pas."  //  _fr 
                    ,"Era una broma. Símplemente te vas a aburrir si no me sigues."  //  _es 
                    ,"Żartuję. Tylko się znudzisz, jeśli za mną nie pójdziesz."  //  _pl 
                    ,"Estou a brincar. Só te vais aborrecer se não me seguires."  //  _pt 
                    ,"Sto scherzando. Però sarà un sacco noioso se non mi seguirai."  //  _it 
				    ));
            }

            {
				// Index 4. kawa_003 is at index 3 and there is no kawa_004, so from this row on an
				// id's number and its position in Rows differ.
				Rows.Add(new KawaRow(
					"kawa_005_imKawa"
                    ,"I'm KAWABATA. But you can call me KAWA. It's written in caps on your screen so you can remember it... Got it ?"  //  _en 
                    ,"Moi c’est KAWABATA. Mais tu peux m'appeller KAWA. C'est écrit en majuscules sur ton écran pour que tu t'en souviennes... T'as capté?"  //  _fr 
                    ,"Soy KAWABATA. Pero puedes llamarme KAWA. Está escrito en mayúsculas en la pantalla para que te acuerdes... ¿Vale?"  //  _es 
                    ,"Jestem KAWABATA. Ale możesz mnie nazywać KAWA. Napisane jest to wielkimi literami, żebyś zapamiętał... Jasne?"  //  _pl 
                    ,"Eu sou o KAWABATA. Mas podes chamar-me KAWA. Está escrito em letras maiúsculas para que tu nunca te esqueças... Está bem?"  //  _pt 
                    ,"Sono KAWABATA. Ma puoi chiamarmi KAWA. Il mio nome è stato scritto in lettere maiuscole sul tuo schermo affinché tu possa ricordarlo...Capito?"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_006_enableSubtitle"
                    ,"...I really hope you've enabled the subtitles because otherwise, you're probably lost."  //  _en 
                    ,"... J'espère que t'as activé les sous titres. Parce qu'autrement tu dois vraiment piger que dalle..."  //  _fr 
                    ,"...Realmente espero que tengas los subtítulos activados, porque de no ser así probablemente ya te hayas perdido."  //  _es 
                    ,"...Mam nadzieję, że włączyłeś napisy. W przeciwnym wypadku, prawdopodobnie się\u00A0zgubisz."  //  _pl 
                    ,"...eu espero mesmo que tenhas ativado as legendas porque se não, estás certamente perdido."  //  _pt 
                    ,"...Spero vivamente che tu abbia abilitato i sottotitoli perché, altrimenti, saresti completamente perso."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_007_comingLc"
                    ,"Cut the crap: I'm coming right off Lyoko Conquerors, one of the other projects from Beltator."  //  _en 
                    ,"Bon, grosso merdo, j'arrive tout droit de Lyoko Conquerors, l'un des autres projets d'Beltator."  //  _fr 
                    ,"Dejémonos de tonterías: vengo directo de Lyoko Conquerors, uno de los otros proyectos en los que está trabajando Beltator."  //  _es 
                    ,"Dobra, przestaje już\u00A0paplać: Pochodzę z Lyoko Conquerors, jednego z wielu innych projektów Beltatorego."  //  _pl 
                    ,"Chega de conversa, vou direto ao ponto: Venho diretamente de Lyoko Conquerors, um dos outros projetos que Beltator está a trabalhar."  //  _pt 
                    ,"Veniamo al dunque: sono arrivato direttamente da Lyoko Conquerors, uno degli altri progetti su cui Beltator sta lavorando."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_008_someAd"
                    ,"He wanted me to make some advertisment. That's nuts! But... apparently marketing is important..."  //  _en 
                    ,"Il voulait que je fasse de la pub... C'est débile! Mais bon, apparemment, le marketing c'est important..."  //  _fr 
                    ,"Quería que hiciese algo de publicidad. ¡Eso no mola! Pero... aparentemente, el marketing es importante..."  //  _es 
                    ,"Chciał, żebym zrobił tutaj małą reklamę. Chyba żart! Ale... najwidoczniej marketing jest istotny..."  //  _pl 
                    ,"Ele cria que eu fizesse alguma publicidade. Isso é tão idiota! Mas... aparentemente marketing é importante..."  //  _pt 
                    ,"Voleva che facessi un pò di pubblicità. Pazzesco! Ma...apparentemente il marketing è importante..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_009_appreciateEffort"
                    ,"I hope you appreciate the effort. I had to let down MY William for this appearance."  //  _en 
                    ,"J'espère que tu apprécies l'effort. J'ai dû laisser MON William en plan pour faire cette apparition."  //  _fr 
                    ,"Espero que aprecies el esfuerzo. Tuve que dejar solo a MI William para esta aparición."  //  _es 
                    ,"Mam nadzieję, że docenisz wysiłek. Musiałem zawieść\u00A0SWOJEGO Williama, żeby się tu pojawić."  //  _pl 
                    ,"Espero bem que aprecies isto. Eu tive que deixar o MEU William só para fazer esta aparição."  //  _pt 
                    ,"Spero che tu apprezzi lo sforzo. Ho dovuto deludere il MIO William per questa apparizione."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_010_atLeastMyWilliam"
                    ,"Although, at least, MY William isn't bathing in its own blood."  //  _en 
                    ,"Enfin au moins, MON William n'est pas dans une mare de sang..."  //  _fr 
                    ,"Aunque, al menos, MI William no se está bañando en su propia sangre."  //  _es 
                    ,"Chociaż, przynajmniej MÓJ William nie leży w kałuży własnej krwii."  //  _pl 
                    ,"Se bem que, no entando, o MEU William não está a banhar-se com o seu próprio sangue."  //  _pt 
                    ,"Anche se, almeno, il MIO William non sta facendo il bagno nel suo stesso sangue."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_011_likeLastRoom"
                    ,"By the way, did you liked it? The 3.4.2 Immu's Room?"  //  _en 
                    ,"Au fait, tu l'as bien aimé ? L'Immu’s Room de la version 3.4.2?"  //  _fr 
                    ,"Por cierto, ¿te gustó? ¿La Immu's Room de la versión 3.4.2?"  //  _es 
                    ,"Tak przy okazji, podobało ci się? Pokój Immu z wersji 3.4.2?"  //  _pl 
                    ,"Por falar nisso vocês gostaram? O Immu's Room da versão 3.4.2?"  //  _pt 
                    ,"A proposito, ti è piaciuta? La Immu's Room della versione 3.4.2?"  //  _it 
				    ));
            }

            {
				// Line breaks in the text are \n escapes inside the literal, so the row receives
				// actual newline characters rather than a backslash and a letter.
				Rows.Add(new KawaRow(
					"kawa_012_quiteUnpleasant"
                    ,"Frankly I found that to be quite unpleasant!\nLike 'woouh I added some blood and stuff'..."  //  _en 
                    ,"Perso j'ai trouvé ça très malsain !\nDu genre' houlala regardez j'ai mis du sang pour faire sérieux'..."  //  _fr 
                    ,"Francamente, ¡yo la encontré un poco desagradable!\nFue como \"woah, he metido algo de sangre y todo eso...\""  //  _es 
                    ,"Szczerze, uważam, że był on całkiem nieprzyjemny.\nTakie \"wooo dodałem trochę krwi i takie tam\"..."  //  _pl 
                    ,"Francamente, achei que foi uma desilusão!\nTipo 'wououh eu adicionei um pouco de sangue e coisas'..."  //  _pt 
                    ,"Francamente ho pensato che fosse troppo sgradevole\nDella serie 'woouh ho aggiunto del sangue e robe'..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_013_hopefullyNice"
                    ,"But hopefully for you, ME, I AM super nice."  //  _en 
                    ,"Mais heureusement pour toi, MOI, je suis super sympa."  //  _fr 
                    ,"Pero afortunadamente para ti, YO, YO soy super majo."  //  _es 
                    ,"Ale na twoje szczęście, JA jestem mega przemiły."  //  _pl 
                    ,"Mas para vossa salvação, EU, EU SOU super simpático."  //  _pt 
                    ,"Ma fortunatamente per te, IO, IO SONO super adorabile."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_014_nextSuperWeird"
                    ,"That's why I prefer to warn you.\nWhat's coming next is super weird."  //  _en 
                    ,"C'est pour ça que je préfère te prévenir...\nCe qui arrive après c'est super bizarre!"  //  _fr 
                    ,"Por eso prefiero advertirte.\nLo que viene ahora es muy raro."  //  _es 
                    ,"Dlatego wolę cię ostrzec.\nTo, co zaraz zobaczysz, jest super dziwne."  //  _pl 
                    ,"Por isso é que eu quero avisar-vos.\nO que está para vir agora é super estranho."  //  _pt 
                    ,"Ecco perchè preferisco avvertirti.\nCiò che verrà dopo è super intricato."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_015_worseBlood"
                    ,"Like....worse than William bathing in his own blood... Are you ready?"  //  _en 
                    ,"Genre...pire que William baignant dans son sang... Tu es prêt ?"  //  _fr 
                    ,"Es... incluso peor que William bañándose en su propia sangre... ¿Estás listo?"  //  _es 
                    ,"Jakby....gorsze, niż William leżący we własnej krwii... Jesteś gotowy?"  //  _pl 
                    ,"Tipo.... pior que ver o William tomar banho no seu próprio sangue... Estás pronto?"  //  _pt 
                    ,"Del tipo....peggio di William che fa il bagno nel suo stesso sangue... Sei pronto?"  //  _it 
				    ));
            }

            {
				// Index 15, the last of the first consecutive run. The next Add is kawa_020 at
				// index 16, because kawa_017 to kawa_019 do not exist.
				Rows.Add(new KawaRow(
					"kawa_016_getInside"
                    ,"Get inside!"  //  _en 
                    ,"Allez, vas là dedans!"  //  _fr 
                    ,"¡Entra!"  //  _es 
                    ,"Wejdź do środka!"  //  _pl 
                    ,"Entre!"  //  _pt 
                    ,"Entra dentro!"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_020_stuckInto"
                    ,"Jeez...I think I'm stuck into this scanner."  //  _en 
                    ,"Damned. Je crois que je suis coinçé dans le scanner."  //  _fr 
                    ,"Vaya... creo que estoy atrapado en este escáner."  //  _es 
                    ,"Jeeeju... Chyba utknąłem w tym skanerze."  //  _pl 
                    ,"Jesussss...acho que estou preso neste scanner."  //  _pt 
                    ,"Accidenti...Ho la sensazione di essere bloccato in questo scanner."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_021_plannedVist"
                    ,"I had planned a little tour of the factory and all..."  //  _en 
                    ,"J'avais prévu une petite visite de l'usine et tout et tout..."  //  _fr 
                    ,"Tenía previsto un pequeño tour por la fábrica y eso..."  //  _es 
                    ,"Planowałem małą wycieczkę po fabryce i w ogóle..."  //  _pl 
                    ,"eu tinha planejado um pequeno tour da fábrica e tudo mais..."  //  _pt 
                    ,"Avevo programmato un piccolo tour della fabbrica e tutto..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_022_plannedHelp"
                    ,"Hey!\nAre you planning to help me or not?"  //  _en 
                    ,"Eh oh ?\nTu comptes m'aider à repartir oui ou non ?"  //  _fr 
                    ,"¡Ey!\n¿Tienes intención de ayudarme o no?"  //  _es 
                    ,"Hej!\nZamierzasz mi pomóc czy nie?"  //  _pl 
                    ,"Ei!\nVocê está planejando me ajudar ou não?"  //  _pt 
                    ,"Hey!\nIntendi aiutarmi o no?"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_023_tellYouAll"
                    ,"Come on, if you help me, I'll tell you everything about the blue return to the past!"  //  _en 
                    ,"Allez, si tu m’aides, je te dis tout sur le retour vers le passé bleu!"  //  _fr 
                    ,"Venga, si me ayudas, ¡te lo contaré todo sobre la Vuelta al Pasado Azul!"  //  _es 
                    ,"Dawaj, jeśli mi pomożesz, powiem Ci wszystko o tym niebieskim powrocie do przeszłości!"  //  _pl 
                    ,"Vamos, se você me ajudar, te contarei tudo...Sobre o retorno ao passado azul!"  //  _pt 
                    ,"Dai, se mi aiuterai ti dirò tutto riguardo il ritorno al passato con lo sfondo blu!"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_024_atLast"
                    ,"At last! I was starting to get rusty..."  //  _en 
                    ,"Ah bah enfin! Je commençais à rouiller moi."  //  _fr 
                    ,"¡Al fin! Me estaba empezando a oxidar..."  //  _es 
                    ,"Nareszcie! Zaczynałem już rdzewieć..."  //  _pl 
                    ,"Finalmente... Eu estava começando a ficar enferrujado..."  //  _pt 
                    ,"All'ultimo! Stavo diventando arrugginito..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_025_goodChampion"
                    ,"Everything's good, champion! I think it's activating..."  //  _en 
                    ,"C'est bon, champion! Je crois que ça s'active..."  //  _fr 
                    ,"Ah. Todo va bien, ¡campeón! Creo que se está activando"  //  _es 
                    ,"Ah. Wszystko w porządku mistrzu! Chyba się aktywuje..."  //  _pl 
                    ,"Ah. Está tudo ótimo, campeão! Acho que está a ativar..."  //  _pt 
                    ,"Ah. Va tutto bene, campione! Credo che si stia attivando."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_026_iLied"
                    ,"About the blue return to the past...I lied. I don't know anything about what Immu is planning..."  //  _en 
                    ,"A propos du retour vers le passé bleu, je dois t'avouer... Je ne sais pas ce qu'Immu prépare."  //  _fr 
                    ,"Sobre la Vuelta al Pasado Azul... mentí. No sé mucho sobre lo que planea Immu..."  //  _es 
                    ,"A jeśli chodzi o niebieski powrót... Kłamałem. Nie wiem absolutnie nic o tym, co planuje Immu..."  //  _pl 
                    ,"Sobre o retorno ao passado azul... eu menti. Eu não sei nada do que o Immu está planejando..."  //  _pt 
                    ,"A proposito del ritorno al passato in blu...Ho mentito. Non so niente su cosa Immu stia tramando..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_027_wantRainbow"
                    ,"Seriously, does he want to do a rainbow?\nWe already have grey, orange, green, blue..."  //  _en 
                    ,"Sérieux, il veux nous faire l'arc en ciel ?\nOn a déjà le gris, l'orange, le vert, le bleu..."  //  _fr 
                    ,"En serio, ¿Quiere hacer un arcoiris?\nYa tenemos gris, naranja, verde, azul..."  //  _es 
                    ,"Serio, czy on chce zrobić tęczę?\nMamy już szary, pomarańczowy, zielony, niebieski..."  //  _pl 
                    ,"Sério que ele pretende fazer um arco-íris? \r\nNós já temos cinza, laranja, verde, azul..."  //  _pt 
                    ,"Seriamente, intende fare l'arcobaleno?\nAbbiamo già il grigio, l'arancione, il verde, il blu..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_028_whatColors"
                    ,"What is that going to be?\nYellow? Red? ...Purple?"  //  _en 
                    ,"Ce sera quoi la prochaine fois?\nJaune ? Rouge ?... Violet ?"  //  _fr 
                    ,"¿Qué más va a hacer? ¿Amarillo? ¿Rojo? ...¿Morado?"  //  _es 
                    ,"Co to będzie?\nŹółty? Czerwony? ...Fioletowy?"  //  _pl 
                    ,"Qual vai ser agora? \r\nAmarelo? Vermelho? ...Roxo?"  //  _pt 
                    ,"Quale sarà il prossimo?\nGiallo? Rosso? ...Viola?"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_029_hatePurple"
                    ,"I hate purple..."  //  _en 
                    ,"Je déteste le violet..."  //  _fr 
                    ,"Odio el morado..."  //  _es 
                    ,"Nienawidzę fioletowego..."  //  _pl 
                    ,"Eu odeio roxo..."  //  _pt 
                    ,"Odio il viola..."  //  _it 
				    ));
            }

            {
				// Index 26. kawa_030_didntLied and the plain kawa_030 at index 29 are separate
				// enum members, so looking up one never returns the other's row.
				Rows.Add(new KawaRow(
					"kawa_030_didntLied"
                    ,"But I didn't lie about weird things. There's more to come down there."  //  _en 
                    ,"Mais je t'ai pas menti en te parlant des trucs bizarres. Y'a encore plus de trucs chelous là dessous."  //  _fr 
                    ,"Pero no te mentí sobre las cosas raras. Hay mucho más por llegar aquí"  //  _es 
                    ,"Ale nie kłamałem w sprawie dziwnych rzeczy. Jeszcze wiele się\u00A0tu wydarzy."  //  _pl 
                    ,"Mas eu não menti pra você sobre as coisas estranhas... Há mais coisas lá em baixo."  //  _pt 
                    ,"Ma non ti ho mentito riguardo quelle cose strane. C'è molto da vedere laggiù."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_031_seeEachOther"
                    ,"We'll probably see each other one day?\nAround a cup of tea, something like that?"  //  _en 
                    ,"On se reverra probablement un de ces quatres?\n...Autour d'une tasse de thé, un truc de ce genre ?"  //  _fr 
                    ,"¿Puede que nos volvamos a ver algún día?\n¿Para tomar un té, o algo así?"  //  _es 
                    ,"Pewnie się\u00A0kiedyś jeszcze zobaczymy?\nWypijemy jakąś herbatkę, coś w tym stylu?"  //  _pl 
                    ,"Provavelmente nos veremos outro dia?\r\nCom uma xícara de chá, ou algo do tipo?"  //  _pt 
                    ,"Probabilmente ci rivedremo un giorno?\nMagari per una tazza di tè, o qualcosa del genere?"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_032_texturesAreUgly"
                    ,"Look at THAT! Isn't that super messed up?\nTextures are so gross! It's a nightmare!"  //  _en 
                    ,"Regarde moi ça! C'est pas gerbant?\nLes textures sont dégueux ! C'est un cauchemar !"  //  _fr 
                    ,"¡Mira ESO! ¿No es muy retorcido?\n¡Las texturas son asquerosas! ¡Es una pesadilla!"  //  _es 
                    ,"Patrz na TO! Czy to nie jest konkretnie popieprzone?\nTekstury są takie paskudne! Co za koszmar!"  //  _pl 
                    ,"Olha para AQUILO! Não é super insano?\nAs texturas são tão feias! Que pesadelo!"  //  _pt 
                    ,"Guarda QUELLO! Non sembra super intricato?\nLe texture sono così mediocri! È un incubo!"  //  _it 
				    ));
            }

            {
				// Index 29. From here on, names reuse numbers from above without a suffix, and
				// rowIds still gives each one its own value by position. For example, kawa_031 is
				// 30 while kawa_031_seeEachOther is 27.
				Rows.Add(new KawaRow(
					"kawa_030"
                    ,"Well...If you find a way to send me back, tell me..."  //  _en 
                    ,"Bon bah si tu trouves un moyen de me renvoyer, préviens moi..."  //  _fr 
                    ,"Bueno... Si encuentras una manera de mandarme de vuelta, avísame..."  //  _es 
                    ,"Ćóż... Jeśli znajdziesz sposób na wysłanie mnie z powrotem, powiedz mi..."  //  _pl 
                    ,"Bem...se tu achares uma maneira de me mandares de volta, diz-me..."  //  _pt 
                    ,"Beh...Se trovi un modo per rispedirmi indietro, sono tutt'orecchi."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_031"
                    ,"That's really amateur work..."  //  _en 
                    ,"C'est vraiment du travail d'amateur..."  //  _fr 
                    ,"Eso realmente es trabajo de amateur..."  //  _es 
                    ,"Naprawdę, robota amatora..."  //  _pl 
                    ,"Mas que trabalho amador..."  //  _pt 
                    ,"È davvero un lavoro amatoriale..."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_032"
                    ,"Anyway. I have to leave."  //  _en 
                    ,"Bon, je dois te laisser."  //  _fr 
                    ,"En fin. He de irme."  //  _es 
                    ,"Tak czy owak, muszę iść."  //  _pl 
                    ,"De qualquer forma. Tenho de ir."  //  _pt 
                    ,"Comunque devo lasciarti."  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_033"
                    ,"Have to fight Xana, all that...\nAnd, also, I have rehearsal to do."  //  _en 
                    ,"Faut que j'aille combattre Xana, tout ça...\nEt puis j'ai aussi des répétitions à faire."  //  _fr 
                    ,"Tengo que ir a luchar con XANA, y todo eso... Y, además tengo que ensayar."  //  _es 
                    ,"Muszę walczyć z Xaną, to wszystko...\nAha, mam też próbę."  //  _pl 
                    ,"Tenho de lutar contra a XANA, isso tudo, e ainda por cima tenho um ensaio para organizar."  //  _pt 
                    ,"Devo combattere X.A.N.A., tutto questo...\nE, per di più, ho delle prove da effettuare."  //  _it 
				    ));
            }

            {
				// Index 33. The names jump from kawa_033 to kawa_036, but positions stay
				// consecutive, so rowIds.kawa_036 is 33 and not 36.
				Rows.Add(new KawaRow(
					"kawa_036"
                    ,"See ya in the frontier!"  //  _en 
                    ,"A plus dans la frontière!"  //  _fr 
                    ,"¡Nos vemos en la frontera!"  //  _es 
                    ,"Do zobaczenia na granicy!"  //  _pl 
                    ,"Vemo-nos na fronteira!"  //  _pt 
                    ,"Ci vediamo nella frontiera!"  //  _it 
				    ));
            }

            {
				// Indices 34 to 37 hold the four short lines kawa_037 to kawa_040, in that order.
				Rows.Add(new KawaRow(
					"kawa_037"
                    ,"See ya!"  //  _en 
                    ,"A plus!"  //  _fr 
                    ,"¡Nos vemos!"  //  _es 
                    ,"Siema!"  //  _pl 
                    ,"Adeus!"  //  _pt 
                    ,"A presto!"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_038"
                    ,"Don't come closer!"  //  _en 
                    ,"Ne vous approchez pas!"  //  _fr 
                    ,"¡No te acerques!"  //  _es 
                    ,"Nie podchodź bliżej!"  //  _pl 
                    ,"Não chegues perto!"  //  _pt 
                    ,"Non avvicinarti!"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_039"
                    ,"I'm busy, come back later!"  //  _en 
                    ,"Je suis occupé, revenez plus tard!"  //  _fr 
                    ,"¡Estoy ocupado, vuelve en otro momento!"  //  _es 
                    ,"Jestem zajęty, wróć później!"  //  _pl 
                    ,"Estou ocupado, volta aqui mais tarde!"  //  _pt 
                    ,"Sono occupato, torna più tardi!"  //  _it 
				    ));
            }

            {
				Rows.Add(new KawaRow(
					"kawa_040"
                    ,"I've warned you!"  //  _en 
                    ,"Je vous aurai prévenu!"  //  _fr 
                    ,"¡Te he avisado!"  //  _es 
                    ,"Ostrzegałem cię!"  //  _pl 
                    ,"Eu avisei-te!"  //  _pt 
                    ,"Ti ho avvertito!"  //  _it 
				    ));
            }

            {
				// Index 38. The pt and it texts are empty strings here. The row is still added, so
				// the rows after it keep the indices rowIds expects.
				Rows.Add(new KawaRow(
					"kawa_050"
                    ,"At last! Do you know how many months I waited for you?"  //  _en 
                    ,"Enfin! Tu sais depuis combien de mois je t'attendais?"  //  _fr 
                    ,"¡Por fin! ¿Sabes cuántos meses te he estado esperando?"  //  _es 
                    ,"Nareszcie! Wiesz ile miesięcy czekałem na ciebie?"  //  _pl 
                    ,""  //  _pt 
                    ,""  //  _it 
				    ));
            }

            {
				// Index 39. Only en, fr and es have text; pl, pt and it are passed as empty
				// strings.
				Rows.Add(new KawaRow(
					"kawa_100"
                    ,"Welcome to the archives room!"  //  _en 
                    ,"Bienvenue dans la chambre des archives!"  //  _fr 
                    ,"¡Bienvenido a la sala del archivo!"  //  _es 
                    ,""  //  _pl 
                    ,""  //  _pt 
                    ,""  //  _it 
				    ));
            }

            {
				// Index 40, the last row, even though its number is lower than kawa_100's. A
				// lookup by rowIds.kawa_051 or by "kawa_051" reaches it because the enum also
				// lists it last.
				Rows.Add(new KawaRow(
					"kawa_051"
                    ,"Some tea maybe ? It's verbena mint.\nI found it in the items database of the IFSCL. "  //  _en 
                    ,"Du thé peut être? C'est de la verveine menthe.\nJe l'ai trouvé dans la base de données de l'IFSCL."  //  _fr 
                    ,"Puede... ¿que quieras un té? Es .\nLo he encontrado en la base de datos de objetos de la IFSCL."  //  _es 
                    ,"Może herbatki? Mam werbenę z mietą.\nZnalazłem ją w bazie danych przedmiotów IFSCL."  //  _pl 
                    ,""  //  _pt 
                    ,""  //  _it 
				    ));
            }

		}

        /// <summary>
        /// No member has an explicit value, so members are numbered 0 to 40 in the order written,
        /// which is the same order as rowNames and the Add calls. Every lookup casts a member to
        /// int and uses that as the list index. Renaming a member changes which strings
        /// GetGenRow(string) and GetRow(string) accept.
        /// </summary>
        public enum rowIds
        {
            kawa_000,
            kawa_001_areYuHappy,
            kawa_002_followMe,
            kawa_003_imJoking,
            kawa_005_imKawa,
            kawa_006_enableSubtitle,
            kawa_007_comingLc,
            kawa_008_someAd,
            kawa_009_appreciateEffort,
            kawa_010_atLeastMyWilliam,
            kawa_011_likeLastRoom,
            kawa_012_quiteUnpleasant,
            kawa_013_hopefullyNice,
            kawa_014_nextSuperWeird,
            kawa_015_worseBlood,
            kawa_016_getInside,
            kawa_020_stuckInto,
            kawa_021_plannedVist,
            kawa_022_plannedHelp,
            kawa_023_tellYouAll,
            kawa_024_atLast,
            kawa_025_goodChampion,
            kawa_026_iLied,
            kawa_027_wantRainbow,
            kawa_028_whatColors,
            kawa_029_hatePurple,
            kawa_030_didntLied,
            kawa_031_seeEachOther,
            kawa_032_texturesAreUgly,
            kawa_030,
            kawa_031,
            kawa_032,
            kawa_033,
            kawa_036,
            kawa_037,
            kawa_038,
            kawa_039,
            kawa_040,
            kawa_050,
            kawa_100,
            kawa_051,
        };

        
        /// <summary>
        /// Looks up a row by name and returns it through the row interface. Enum.Parse matches
        /// names case-sensitively and also accepts a numeric string, so "kawa_005_imKawa" and "4"
        /// both give Rows[4]. A name that is not a member, such as "Kawa_000", or a null or empty
        /// string throws an ArgumentException or a subclass of it. That exception is logged and the
        /// method returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Starts as null so the method has something to return when the lookup throws.
            IGoogle2uRow rowSeek = null;
            try
            {
                // A numeric string outside 0 to 40, such as "99", parses without error, and the
                // list indexer then throws ArgumentOutOfRangeException. That type also derives
                // from ArgumentException, so the catch below handles it the same way.
                rowSeek = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // The message includes only the input string, not the caught exception's text, so
                // an out-of-range number is reported with this same wording.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
                        // This is null whenever the catch ran, so callers check for null before
                        // using the row.
                        return rowSeek;
        }

        /// <summary>
        /// Does the same lookup as the string overload but without parsing. The enum value cast to
        /// int is the list index; for example, rowIds.kawa_051 is 40, the last row.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow rowSeek = null;
            try
            {
                // An int cast to rowIds outside 0 to 40 makes the indexer throw
                // ArgumentOutOfRangeException. The catch below does not name that type, so the
                // exception reaches the caller.
                rowSeek = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: "
                    + e.Message);
            }
            return rowSeek;
        }

        /// <summary>
        /// Typed form of GetGenRow(rowIds). It returns the KawaRow itself, so callers can read its
        /// members without a cast. Indexing and exception behaviour are the same as in that
        /// overload.
        /// </summary>
        public KawaRow GetRow(rowIds in_RowID)
        {
            KawaRow rowSeek = null;
            try
            {
                // rowIds.kawa_000 maps to Rows[0]. The mapping holds only while the enum and the
                // Add calls list rows in the same order.
                rowSeek = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: "
                    + e.Message);
            }
            return rowSeek;
        }
        /// <summary>
        /// Typed form of GetGenRow(string), with the same parsing rules and the same logged null
        /// result for input that fails to parse or is out of range.
        /// </summary>
        public KawaRow GetRow(string in_RowString)
        {
            KawaRow rowSeek = null;
            try
            {
                // For example, "kawa_100" parses to 39 and returns the archives-room row;
                // "kawa_004" is not a member, so it is logged and null is returned.
                rowSeek = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return rowSeek;
        }

        /// <summary>
        /// Holder for the single instance. Because it declares an explicit static constructor, the
        /// runtime initializes it only when its field is first read, which happens in Instance.
        /// </summary>
        private class NestedKawa
        {
            /// <summary>
            /// Assigned only by the static constructor below; readonly prevents it from being
            /// replaced afterwards.
            /// </summary>
            internal static readonly Kawa instance;

            static NestedKawa()
            {
                // This is the only call to the private constructor, so the 41 rows are built a
                // single time.
                instance = new Kawa();
            }
        }
    }
}
