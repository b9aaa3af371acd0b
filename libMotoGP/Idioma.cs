/*
 * Holds the application's user-facing text as public string fields and refills all of them for one
 * of seventeen languages on request. The constructor calls setIngles, so a new object starts in
 * English with indiceIdioma 0. Calling any set method later overwrites every label and stores that
 * language's number in indiceIdioma. convertirCircuito reads the same indiceIdioma to translate a
 * Spanish country or race name. Labels and race names therefore stay in the same language as long
 * as the language is changed only through the set methods. Callers choose a language and then read
 * the fields directly.
 */
using System;
using System.Windows.Forms;

namespace libMotoGP

{
	/// <summary>
	/// One mutable object acts as the current text table; there is no separate instance per
	/// language. Switching language changes this object in place, so anything holding a reference
	/// to it reads the new strings afterwards. The index map used by the setters and
	/// convertirCircuito is: 0 English, 1 Spanish, 2 French, 3 Italian, 4 German, 5 Croatian, 6
	/// Turkish, 7 Russian, 8 Dutch, 9 Portuguese, 10 Hungarian, 11 Brazilian Portuguese, 12 Polish,
	/// 13 Czech, 14 Greek, 15 Serbian, 16 Galician.
	/// </summary>
	public class Idioma
	{
		
		//constructor
		public Idioma()
		{
			//valor por defecto ingles
			setIngles();

		
		}

		//variable que indica que idioma está seleccionado
		public int indiceIdioma;

		//Etiquetas de generales
		public string version;
		/// <summary>
		/// These general labels, like every string field below, are non-null once construction
		/// finishes, because the constructor's setIngles assigns each one. Each setter assigns the
		/// full set of fields, so after a switch no field keeps text from the previously selected
		/// language.
		/// </summary>
		public string cargando;
		public string actualizar;
		public string clasificacion;
		public string resultados;
		public string circuitos;
		public string pilotos;
		public string equipos;
		public string apagar;

		//etiquetas de circuito
		public string nombreCircuito;
		/// <summary>
		/// Circuit detail captions. In most languages they end with a colon, so they read as a
		/// prefix placed before the value; the Turkish velocidad is one that has no colon.
		/// </summary>
		public string longitud;
		public string velocidad;
		public string curvas;
		public string vueltaRecord;
		public string anyo;

		//etiquetas de equipo
		public string nombreEquipo;
		/// <summary>
		/// nombreEquipo often holds the same text as nombreCircuito and nombrePiloto, for example
		/// "Name:" in English. Because they are separate fields, a language can still use a
		/// different word per screen, as the German setter does with "Teamname:" for teams only.
		/// </summary>
		public string chasis;
		public string motor;
		public string sede;
		public string debut;
		public string director;
		public string jefe;
		
		
		//etiquetas de piloto
		public string nombrePiloto;
		/// <summary>
		/// Driver detail captions. anyoDebut is separate from the team field debut, so the driver's
		/// debut year can be worded differently from a team's debut in each language.
		/// </summary>
		public string pais;
		public string nacimiento;
		public string peso;
		public string altura;
		public string anyoDebut;
		public string equipoDebut;
		public string equipoActual;
		
		//etiquetas de la pantalla principal
		public string actualizado;
		/// <summary>
		/// Many of these main-screen texts are multi-line: the embedded \r\n pairs break a label
		/// into lines, and each translation picks its own breaks. Spanish infoResultados, for
		/// instance, spans three lines where the English one uses two, so the space a label needs
		/// can change with the language.
		/// </summary>
		public string actualizadoYVersion;
		public string errorActualizar;
		public string proximaCarrera;
		public string acercade;
		public string desarrollado;
		public string pulseActualizar;
		public string pulseSalir;
		public string infoArriba;
		public string infoActualizar;
		public string infoClasificacion;
		public string infoResultados;
		public string infoCircuitos;
		public string infoPilotos;
		public string infoEquipos;
		public string infoSalir;
		/// <summary>
		/// atencion is the title and atencionInfo the body of the warning about extra data charges
		/// when updating; the body usually carries its own \r\n breaks.
		/// </summary>
		public string atencion;
		public string atencionInfo;
		/// <summary>
		/// infoAcercaDe and infoDonacion are built in the setters from several literals joined with
		/// +. Since every piece is a constant, the compiler joins them into one string, so the
		/// split only affects source layout.
		/// </summary>
		public string infoAcercaDe;
		public string infoDonacion;
		
		
		//datos específicos para Windoes Mobile
		public string idioma;
		/// <summary>
		/// idioma captions a language choice and guardar a save action; every setter assigns both
		/// together on one source line.
		/// </summary>
		public string guardar;
		
		//Datos específicos solo para Mac
		public string moto;

		

		//asigna todos los valores al Español
		public void setEspanyol()
		{
			
			// Index 1 is the Spanish column in convertirCircuito, whose keys are themselves the
			// Spanish names. For this language every recognised key maps to itself; for example,
			// "Gran Bretaña" returns "Gran Bretaña" and "Emiratos Arabes" returns "Emiratos
			// Arabes".
			indiceIdioma=1;
			version="Version"; 
			cargando="Cargando"; 
			actualizar="Actualizar"; 
			clasificacion="Campeonato"; 
			resultados="Resultados"; 
			circuitos="Circuitos"; 
			pilotos="Pilotos"; 
			equipos="Equipos"; 
			apagar="Apagar";

			nombreCircuito="Nombre:";
			anyo="Año:"; 
			longitud="Longitud:"; 
			velocidad="Velocidad Máxima:"; 
			curvas="Curvas:"; 
			vueltaRecord="Vuelta Récord:";

			nombreEquipo="Nombre:"; 
			chasis="Chasis:"; 
			motor="Motor:"; 
			sede="Sede:"; 
			debut="Debut:"; 
			director="Director:"; 
			jefe="Jefe:";

			nombrePiloto="Nombre:"; 
			pais="Pais de Nacimiento:"; 
			nacimiento="Fecha de Nacimiento:"; 
			peso="Peso:"; 
			altura="Altura:"; 
			anyoDebut="Año Debut:"; 
			equipoDebut="Equipo Debut:"; 
			equipoActual="Equipo Actual:";

			actualizado="Actualizado correctamente"; 
			// Two success messages: actualizado is the plain one, and actualizadoYVersion adds a
			// second line after \r\n announcing that a newer release exists.
			actualizadoYVersion="Datos Actualizados!.\r\nNueva version en http://pitlane.example"; 
			errorActualizar="No se puede actualizar.\r\nVerifique conexión.";
			proximaCarrera="Próxima Carrera:"; 
			acercade="Acerca De"; 
			desarrollado="Desarrollado por:";
			pulseActualizar="Pulse para actualizar"; 
			pulseSalir="Pulse para salir"; 
			infoArriba="Carrera/Clasificacion"; 
			infoActualizar="Actualización manual de los\r\ndatos"; 
			infoClasificacion="Tabla de clasificación general\r\nde pilotos y de equipos"; 
			infoResultados="Posiciones de los pilotos en\r\ncada carrera y sesión de\r\nclasificación"; 
			infoCircuitos="Información detallada de los\r\ncircuitos"; 
			infoPilotos="Información detallada de los\r\npilotos"; 
			infoEquipos="Información detallada de los\r\nequipos"; 
			infoSalir="Salir de la aplicación";
			atencion="Atención"; 
			// Three lines separated by \r\n, which is the Windows line-break pair; each
			// translation below picks its own number of lines for this warning.
			atencionInfo="Actualizar este programa puede\r\nincurrir en gastos adicionales\r\npor datos";

			// This is the first of the concatenated literals: the two pieces become one constant
			// string with a line break between the address line and the invitation text.
			infoAcercaDe="http://pitlane.example\r\n"+
				"Pasate para dar ideas.";
			
			infoDonacion="Si crees que nos hemos ganado unas\r\n"+
				"cervezas,por favor haz una donacion";
		
			
			idioma="Idioma";guardar="Guardar";
			moto="Moto:";


		}
		
			//asigna todos los valores al Inglés
		public void setIngles()
		{
		
			// Index 0 is both the constructor's default and the English column of
			// convertirCircuito. Because the constructor calls this method, a new Idioma reports 0
			// from getIndiceIdioma until another setter runs; for example,
			// convertirCircuito("Alemania") then returns "Germany".
			indiceIdioma=0;
			version="Version";
			cargando="Loading";
			actualizar="Update";
			clasificacion="Championship";
			resultados="Results";
			circuitos="Circuits";
			pilotos="Drivers";
			equipos="Teams";
			apagar="Shutdown";

			nombreCircuito="Name:";
			anyo="Year:";
			longitud="Length:";
			velocidad="Max Speed:";
			curvas="Curves:";
			vueltaRecord="Record Lap:";

			nombreEquipo="Name:";
			chasis="Chassis:";
			motor="Engine:";
			sede="Host:";
			debut="Debut:";
			director="Team Principal:";
			jefe="Technical Chief :";
			
			nombrePiloto="Name:";
			pais="Country of Birth:";
			nacimiento="Date of Birth:";
			peso="Weight:";
			altura="Height:";
			anyoDebut="Debut Year:";
			equipoDebut="Debut Team:";
			equipoActual="Current Team:";

			actualizado="Updated Successfully";
			actualizadoYVersion="Data Updated!.\r\nNew version at http://pitlane.example";
			errorActualizar="Can not Update.\r\nCheck connectión.";
			proximaCarrera="Next Race:";
			acercade="About"; 
			desarrollado="Powered by:";
			pulseActualizar="Click to Update"; 
			pulseSalir="Click to exit";
			infoArriba="Race/Qualifing";
			infoActualizar="Update data manually";
			infoClasificacion="Drivers and teams ranking";
			infoResultados="Drivers results in race\r\nand qualifing session";
			infoCircuitos="Details of any\r\ncircuits"; 
			infoPilotos="Details of any\r\ndrivers"; 
			infoEquipos="Details of any\r\nteams";
			infoSalir="Exit the application";
			atencion="Warning";
			atencionInfo="Data update might trigger\r\nadditional cost.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Visit it and share your new ideas\r\nwith us.";
			
			// Three literals joined with + give a three-line message; each \r\n sits at the end of
			// a piece, so the breaks fall where the source lines end.
			infoDonacion="If you relieve we deserve a beer for\r\n"+
				"the good job we’ve done,please\r\n"+
				"make a donation.";

			idioma="Language";guardar="Save";
			moto="Motorbike:";

		}			
		
		//asigna todos los valores al Francés
		public void setFrances()
		{
			// Index 2 selects the French column; for example, after this call
			// convertirCircuito("Paises Bajos") returns "Pays-Bas" and
			// convertirCircuito("Alemania") returns "Allemagne".
			indiceIdioma=2;

			version="Version";
			cargando="Chargement";
			actualizar="Mise à jour";
			clasificacion="Championnat";
			resultados="Résultats";
			circuitos="Circuits";
			pilotos="Pilotes";
			equipos="Écurie";
			apagar="Quitter";

			nombreCircuito="Nom:";
			anyo="Année:";
			longitud="Longueur:";
			velocidad="Vitesse maxi atteinte:";
			curvas="Courbes:";
			vueltaRecord="Record du tour:";

			nombreEquipo="Nom:";
			chasis="Châssis:";
			motor="Moteur:";
			sede="Siège:";
			debut="Debut:";
			director="Directeur:";
			jefe="Chef:";

			nombrePiloto="Nom:";
			pais="Pays de naissance:";
			nacimiento="Date de naissance:";
			peso="Poids:";
			altura="Taille:";
			anyoDebut="Début en Formule 1:";
			equipoDebut="Première Ecurie:";
			equipoActual="Ecurie Actuelle:";

			actualizado="Mise à jour avec succès";
			actualizadoYVersion="Données mises à jour!.\r\nNouveaux version in http://pitlane.example";
			errorActualizar="Impossible de mettre à jour.\r\nConnection ne verifique.";
			proximaCarrera="Prochaine course:";
			acercade="A propos"; 
			desarrollado="Powered by:";
			pulseActualizar="Cliquez pour mettre à jour"; 
			pulseSalir="Appuyer ici pour quitter";
			infoArriba="Carrière/Clasificacion";
			infoActualizar="Mise à jour manuellement le\r\ndata";
			infoClasificacion="Tableau général de\r\nclassification des pilotes et\r\ndu matériel";
			infoResultados="Positions des pilotes dans\r\ncada de carrière et de la\r\nsession clasificación";
			infoCircuitos="Détails du tout circuits"; 
			infoPilotos="Détails du tout pilotes"; 
			infoEquipos="Détails du tout Écurie";
			infoSalir="Quitter l'application";
			atencion="Attention";
			// The warning is built from two literals joined with +, with the split falling inside
			// a word. The compiler produces one continuous constant, so the displayed text reads
			// "supplémentaires" whole on the third line, whatever the source split.
			atencionInfo="La mise à jour de ce programme\r\npeut entrainer des frais\r\ns"+"upplémentaires de la part de\r\nvotre opérateur";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Pasate à donner des idées.";
			
			infoDonacion="Si vous pensez que nous avons mérité\r\n"+
				"une bière, merci de faire un don";
			idioma="Langue";guardar="Enregistrer";
			moto="Moto:";
	
			}
		
		//asigna todos los valores al idioma Italiano
		public void setItaliano()
		{
			// Index 3 is the Italian column; for example, convertirCircuito("Suiza") then returns
			// "Svizzera" and convertirCircuito("Corea") returns "Corea".
			indiceIdioma=3;

			version="Versione";
			cargando="Caricamento";
			actualizar="Aggiornare";
			clasificacion="Campionato";
			resultados="Risultati";
			circuitos="Circuiti";
			pilotos="Piloti";
			equipos="Scuderie";
			apagar="Spegnere";

			nombreCircuito="Nome:";
			anyo="Anno:";
			longitud="Lunghezza:";
			velocidad="Velocità massima:";
			curvas="Curve:";
			vueltaRecord="Giro Record:";

			nombreEquipo="Nome:";
			chasis="Telaio:";
			motor="Motore:";
			sede="Sede:";
			debut="Esordio:";
			director="Direttore:";
			jefe="Capo:";

			nombrePiloto="Nome:";
			pais="Paese di nascita:";
			nacimiento="Data di nascita:";
			peso="Peso:"; 
			altura="Altezza:";
			anyoDebut="Anno di esordio:";
			equipoDebut="Squadra di esordio:";
			equipoActual="Squadra attuale:";

			actualizado="Aggiornato correttamente";
			actualizadoYVersion="Aggiornato correttamente!.\r\nNuova versione disponibile alla pagina http://pitlane.example";
			errorActualizar="Impossibile aggiornare.\r\nVerificare la connessione dati.";
			proximaCarrera="Prossima gara:";
			acercade="Info"; 
			desarrollado="Sviluppato da:";
			pulseActualizar="Clicca per Aggiornare i dati"; 
			pulseSalir="Clicca per uscire";
			infoArriba="Classifica/Tempi";
			infoActualizar="Aggiornare l'elenco dei\r\ndati";
			infoClasificacion="Classifica\r\ngenerale";
			infoResultados="Posizione dei piloti per ogni\r\ngara e sessione di\r\nqualificazione";
			infoCircuitos="Informazioni dettagliate sui\r\ncircuiti"; 
			infoPilotos="Informazioni dettagliate sui\r\npiloti"; 
			infoEquipos="Informazioni dettagliate\r\nsulle squadre";
			infoSalir="Uscire dalla applicazione";
			atencion="Attenzione";
			atencionInfo="Aggiornare questo programma\r\npuò portare a costi aggiuntivi\r\nper chiamata dati";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Entra e apporta i tuoi suggerimenti.";
			
			infoDonacion="Se credi che ci siamo guadagnati\r\n"+
				"una birra fai una donazione";
			idioma="Lingua";guardar="Salvare";
			moto="Moto:";



		}

		//asigna todos los valores al idioma Alemán
		public void setAleman()
		{
			// Index 4 is the German column; for example, convertirCircuito("Hungria") then returns
			// "Ungarn" and convertirCircuito("Polonia") returns "Polen".
			indiceIdioma=4;

			version="Version";
			cargando="Laden";
			actualizar="Aktualisieren";
			clasificacion="Meisterschaft";
			resultados="Ergebnisse";
			circuitos="Strecken";
			pilotos="Fahrer";
			equipos="Teams";
			apagar="Verstecken";

			nombreCircuito="Name:";
			anyo="Jahr:";
			longitud="Länge:";
			velocidad="Höchstgeschwindigkeit:";
			curvas="Kurven:";
			vueltaRecord="Rundenrekord:";

			nombreEquipo="Teamname:";
			chasis="Chassis:";
			motor="Motor:";
			sede="Hauptsitz:";
			debut="Debüt:";
			director="Teamchef:";
			jefe="Rennleiter:";

			nombrePiloto="Name:";
			pais="Geburtsland:";
			nacimiento="Geburtsdatum:";
			peso="Gewicht:"; 
			altura="Größe:";
			anyoDebut="Debüt Jahr:";
			equipoDebut="Debüt Team:";
			equipoActual="Aktuelles Team:";

			actualizado="Erfolgreich aktualisiert";
			actualizadoYVersion="Neue Version verfügbar!\r\n "; 
			errorActualizar="Update Fehler.\r\nVerbindung  überprüfen.";
			proximaCarrera="Nächstes Rennen:";
			acercade="Über"; 
			desarrollado="Developed by:";
			pulseActualizar="Zum ausführen des Updates drücken"; 
			pulseSalir="Zum Beenden bitte drücken";
			infoArriba="Rennen/Qualifying";
			infoActualizar="Manuelles Update";
			infoClasificacion="Tabelle der Platzierungen von\r\nFahrern und Teams";
			infoResultados="Positionen der Fahrer in\r\nin jedem Rennen und\r\nQualifying";
			infoCircuitos="Details der Strecken"; 
			infoPilotos="Details der Piloten"; 
			infoEquipos="Details der Teams";
			infoSalir="Anwendung beenden";
			atencion="Achtung";
			atencionInfo="Das Aktualisieren kann zusätzliche Kosten verursachen";

			infoAcercaDe="Ideen und Verbesserungsvorschläge bitte an\r\n"+
				"[http://pitlane.example]";
			
			infoDonacion="Wenn Sie unsere Arbeit belohnen wollen, spenden Sie hier.";
			idioma="Sprache";guardar="Speichern";
			moto="Motorrad:";

		}

		//asigna todos los valores al idioma Croata
		public void setCroata()
		{
			// Index 5 is the Croatian column. The non-ASCII letters here, such as č and ž, are
			// stored directly in the source literals, so the file must keep an encoding the
			// compiler reads correctly. For example, convertirCircuito("Alemania") then returns
			// "Njemačka".
			indiceIdioma=5;

			version="Verzija";
			cargando="Učitavanje";
			actualizar="Ažurirati";
			clasificacion="Prvenstvo";
			resultados="Rezultati";
			circuitos="Staze";
			pilotos="Vozači";
			equipos="Ekipe";
			apagar="Zatvori";

			nombreCircuito="Ime:";
			anyo="Godina:";
			longitud="Dužina:";
			velocidad="Maks Brzina:";
			curvas="Zavoji:";
			vueltaRecord="Rekord Kruga:";

			nombreEquipo="Ime:";
			chasis="Šasija:";
			motor="Motor:";
			sede="Država:";
			debut="Debi:";
			director="Direktor Ekipe:";
			jefe="Tehnički Direktor:";

			nombrePiloto="Ime:";
			pais="Država Rođenja:";
			nacimiento="Datum Rođenja:";
			peso="Težina:"; 
			altura="Visina:";
			anyoDebut="Debi Godina:";
			equipoDebut="Debi Ekipa:";
			equipoActual="Trenutna Ekipa:";

			actualizado="Ažuriranje uspješno";
			actualizadoYVersion="Ažuriranje podataka!.\r\nNova verzija na http://pitlane.example";
			errorActualizar="Ne mogu ažurirati.\r\nProvjeri vezu.";
			proximaCarrera="Slijedeća utrka:";
			acercade="O programu"; 
			desarrollado="Podržano od:";
			pulseActualizar="Kliknite za Ažuriranje"; 
			pulseSalir="Kliknite za izlaz";
			infoArriba="Utrci/Kvalifikacijama";
			infoActualizar="Ažurirajte podatke ručno";
			infoClasificacion="Poredak vozača i ekipa";
			infoResultados="Rezultati vozača u utrci\r\ni kvalifikacijama";
			infoCircuitos="Detalji bilo koje staze"; 
			infoPilotos="Detalji bilo kojeg vozača"; 
			infoEquipos="Detalji bilo koje ekipe";
			infoSalir="Izlaz iz programa";
			atencion="Upozorenje";
			atencionInfo="Ažuriranje podataka možda\r\nće dodatno koštati.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Posjetite nas i podijelite vaše\r\n"+
				"nove ideje sa nama.";
			
			infoDonacion="Ako mislite da zaslužujemo pivo za\r\n"+
				"napravljen dobar posao, molimo\r\n"+
				"pošaljite donaciju.";

			idioma="Jezik";guardar="Spremi";
			moto="Motor:";
		
		}

		//asigna todos los valores al idioma turco
		public void setTurco()
		{
			// Index 6 is the Turkish column; for example, convertirCircuito("Alemania") then
			// returns "Almanya". Several strings here begin with the dotted capital İ, which is a
			// different character from ASCII I.
			indiceIdioma=6;

			version="Versiyon";
			cargando="Yükleniyor";
			actualizar="Güncelle";
			clasificacion="Sampiyona";
			resultados="Sonuçlar";
			circuitos="Pist";
			pilotos="Sürücü";
			equipos="Takımlar";
			apagar="Çıkış";

			nombreCircuito="İsim:";
			anyo="Sene:";
			longitud="Uzunluk:";
			velocidad="En yüksek hız";
			curvas="Virajlar:";
			vueltaRecord="Pist Rekoru:";

			nombreEquipo="İsim:";
			chasis=" Şasi:";
			motor="Motor:";
			sede="Host:";
			debut="İlk GP:";
			director="Takım patronu:";
			jefe="Teknik direktör:";

			nombrePiloto="İsim:";
			pais="Doğum yeri:";
			nacimiento="Doğum tarihi:";
			peso="Kilo:"; 
			altura="Boy:";
			anyoDebut="Önceki Sene:";
			equipoDebut="önceki Takım:";
			equipoActual="Şuanki Takım:";

			actualizado="Güncelleme başarılı";
			actualizadoYVersion="Data güncellendi!.\r\nyeni verisyon için http://pitlane.example";
			errorActualizar="Güncellenemiyor.\r\nBağlantıyı Kontrol.";
			proximaCarrera="Sonraki Yarış:";
			acercade="Hakkında"; 
			desarrollado="Powered by:";
			pulseActualizar="güncellemek için tıkla"; 
			pulseSalir="çıkmak için tıkla";
			infoArriba="Yarış/Eleme";
			infoActualizar="Manüel güncelle";
			infoClasificacion="Sürücü ve Takım Sıralaması";
			infoResultados="Pistlere göre sürücü \r\nsonuçları";
			infoCircuitos="Pistler hakkında bilgiler"; 
			infoPilotos="Sürücüler hakkında bilgiler"; 
			infoEquipos="Takımlar hakkında bilgiler";
			infoSalir="Uygulamadan çık";
			atencion="Dikkat";
			atencionInfo="Güncelleme için kullanılacak\n\rbağlantı ücretli olabilir .";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Ziyaret ederek yeni fikirlerinizi\r\n"+
				"bizimle paylaşın.";
			
			infoDonacion=" Eğer bizim iyi bir iş yaptığımızı\r\n"+
				"düşünüyorsanız tBira içebilmemiz\r\n"+
				"için,bağışta bulunun.";

			idioma="Dil";guardar="kayıt";
			moto="Motosiklet:";
			

		}

		//asigna todos los valores al idioma Ruso
		public void setRuso()
		{
			// Index 7 is the Russian column; all its labels are Cyrillic literals. For example,
			// convertirCircuito("Suiza") then returns "Швейцария".
			indiceIdioma=7;

			version="Версия";
			cargando="Загрузка";
			actualizar="Обновить";
			clasificacion="Чемпионат";
			resultados="Результаты";
			circuitos="Трассы";
			pilotos="Пилоты";
			equipos="Команды";
			apagar="Выход";

			nombreCircuito="Название:";
			anyo="Год:";
			longitud="Длина:";
			velocidad="Макс. скорость:";
			curvas="Повороты:";
			vueltaRecord="Рекорд круга:";

			nombreEquipo="Название:";
			chasis="Шасси:";
			motor="Двигатель:";
			sede="База:";
			debut="Дебют:";
			director="Директор:";
			jefe="Тех. директор:";

			nombrePiloto="Имя:";
			pais="Место рождения:";
			nacimiento="Дата рождения:";
			peso="Вес:";
			altura="Рост:";
			anyoDebut="Год дебюта:";
			equipoDebut="Дебютная команда:";
			equipoActual="Текущая команда:";

			actualizado="Обновление успешно";
			actualizadoYVersion="Данные обновлены!.\r\nНовая версия на http://pitlane.example";
			errorActualizar="Не обновлено.\r\nПроверьте соединение.";
			proximaCarrera="Следующая гонка:";
			acercade="О программе"; 
			desarrollado="Поддержка:";
			pulseActualizar="Обновить"; 
			pulseSalir="Выйти";
			infoArriba="Гонки/квалификации";
			infoActualizar="Обновить вручную";
			infoClasificacion="Позиции пилотов и команд";
			infoResultados="Результаты пилотов в гонке\r\nи квалификации";
			infoCircuitos="Подробная информация\r\nо трассах"; 
			infoPilotos="Подробная информация\r\nо пилотах"; 
			infoEquipos="Подробная информация\r\nо командах";
			infoSalir="Выход из программы";
			atencion="Внимание";
			atencionInfo="Обновление данных может\r\nповлечь за собой\r\nдополнительные расходы.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Посетите сайт и поделитесь с нами\r\n"+
				"вашими предложениями.";
			
			infoDonacion="Если вам понравилась наша\r\n"+
				"программа можете сделать\r\n"+
				"пожертвование.";

			idioma="Язык";guardar="Сохранить";
			moto="Мотоцикл:";

		}

		//asigna todos los valores al idioma Holandés
		public void setHolandes()
		{
			// Index 8 is the Dutch column; for example, convertirCircuito("Polonia") then returns
			// "Polen", the same text the German column gives.
			indiceIdioma=8;
			version="Versie"; 
			cargando="Laden"; 
			actualizar="Vernieuwen"; 
			clasificacion="Kampioenschap"; 
			resultados="Resultaten"; 
			circuitos="Circuits"; 
			pilotos="Coureurs"; 
			equipos="Teams"; 
			apagar="Sluiten";

			nombreCircuito="Naam:";
			anyo="Jaar:"; 
			longitud="Lengte:"; 
			velocidad="Max Snelheid:"; 
			curvas="Bochten:"; 
			vueltaRecord="Ronde Record:";

			nombreEquipo="Naam:"; 
			chasis="Chassis:"; 
			motor="Motor:"; 
			sede="Host:"; 
			debut="Debuut:"; 
			director="Teambaas:"; 
			jefe="Technisch directeur :";

			nombrePiloto="Naam:"; 
			pais="Land van Herkomst:"; 
			nacimiento="Geboortedatum:"; 
			peso="gewicht:"; 
			altura="Hoogte:"; 
			anyoDebut="Debuut Jaar:";
			equipoDebut="Debuut Team:";
			equipoActual="Huidige Team:";

			actualizado="Updated Successvol";
			actualizadoYVersion="Data Vernieuwd!.\r\nNew version at http://pitlane.example";
			errorActualizar="Kan niet Vernieuwen.\r\nCheck connectión.";
			proximaCarrera="Volgende Race:";
			acercade="Over"; 
			desarrollado="Powered by:";
			pulseActualizar="Klik om te vernieuwen"; 
			pulseSalir="Klik om te sluitent";
			infoArriba="Race/Kwalificatie";
			infoActualizar="Handmatig vernieuwen";
			infoClasificacion="Coureurs en team standen";
			infoResultados="Race Resultaten\r\nand kwalificatie Resultaten";
			infoCircuitos="Details van alle\r\ncircuits"; 
			infoPilotos="Details van alle\r\ncoureurs"; 
			infoEquipos="Details van alle\r\nteams";
			infoSalir="Sluit de applicatie";
			atencion="Waarschuwing";
			atencionInfo="Vernieuwen kan extra kosten\r\nmet zich meebrengen..";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Bezoek onze website en draag\r\n"+
				"nieuwe ideeën aan.";
			
			infoDonacion="Wil je ons een biertje geven voor\r\n"+
				"het harde werk dan kun\r\n"+
				"je doneren.";

			idioma="Taal";guardar="Opslaan";
			moto="Motorfiets:";

		}

		//asigna todos los valores al idioma Portugués
		public void setPortugues()
		{
			// Index 9 is the Portuguese column. In convertirCircuito it often gives the same text
			// as the Brazilian column 11; for example, both return "Cingapura" for "Singapur" and
			// "Holanda" for "Paises Bajos".
			indiceIdioma=9;

			version="Versão"; 
			cargando="A ler"; 
			actualizar="Actualizar"; 
			clasificacion="Campeonato";
			resultados="Resultados";
			circuitos="Circuitos"; 
			pilotos="Pilotos"; 
			equipos="Equipas"; 
			apagar="Fechar";
			nombreCircuito="Nome:"; 
			anyo="Ano:"; 
			longitud="Comprimento:"; 
			velocidad="Velocidade máxima:"; 
			curvas="Curvas:"; 
			vueltaRecord="Volta mais rápida:";

			nombreEquipo="Nome:"; 
			chasis="Chassis:"; 
			motor="Motor:"; 
			sede="Sede:"; 
			debut="Estreia:"; 
			director="Director:";
			jefe="Director Técnico:";

			nombrePiloto="Nome:"; 
			pais="País de Nascimento:"; 
			nacimiento="Data de Nascimento:"; 
			peso="Peso:"; 
			altura="Altura:"; 
			anyoDebut="Ano de Estreia:";
			equipoDebut="Equipa de Estreia:";
			equipoActual="Equipa Actual:";

			actualizado="Actualizado com sucesso";
			actualizadoYVersion="Data de actualização!.\r\nNova versão em http://pitlane.example";
			errorActualizar="Não é possível actualizar.\r\nVerifique a ligação.";
			proximaCarrera="Próxima prova:";
			acercade="Sobre";
			desarrollado="Desenvolvido por:";
			pulseActualizar="Clicar para actualizar";
			pulseSalir="Clicar para sair";
			infoArriba="Corrida/Qualificação";
			infoActualizar="Actualização de dados\r\nmanual";
			infoClasificacion="Classificação de Pilotos e\r\nEquipas";
			infoResultados="Classificação dos pilotos na\r\nprova e na sessão de\r\nqualificação";
			infoCircuitos="Detalhes dos circuitos"; 
			infoPilotos="Detalhes dos pilotos"; 
			infoEquipos="Detalhes das equipas";
			infoSalir="Sair da aplicação";
			atencion="Atenção";
			atencionInfo="A actualização de dados pode\r\ngerar custos adicionais.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Visite e compartilhe connosco\r\n"+
				"as suas ideias.";
			
			infoDonacion="Se concorda que merecemos uma\r\n"+
				"cerveja pelo trabalho desenvolvido,\r\n"+
				"por favor, faça um donativo.";
			idioma="Linguagem";guardar="Guardar";
			moto="Moto:";
		}

		//asigna todos los valores al idioma Húngaro
		public void setHungaro()
		{
			// Index 10 is the Hungarian column; for example, convertirCircuito("Francia") then
			// returns "Franciaország".
			indiceIdioma=10;

			version="Verzió";
			cargando="Betöltés";
			actualizar="Frissít";
			clasificacion="Bajnokság";
			resultados="Eredmények";
			circuitos="Pályák";
			pilotos="Pilóták";
			equipos="Csapatok";
			apagar="Kikapcsol";

			nombreCircuito="Név:";
			anyo="Év:";
			longitud="Hossz:";
			velocidad="Max Seb.:";
			curvas="Kanyarok:";
			vueltaRecord="Kör rekord:";

			nombreEquipo="Név:";
			chasis="Alváz:";
			motor="Motor:";
			sede="Székhely:";
			debut="Bemutatkozás:";
			director="Csapatfőnök:";
			jefe="Technikai vezető :";

			nombrePiloto="Név:";
			pais="Születési hely:";
			nacimiento="Születési dátum:";
			peso="Súly:";
			altura="Magasság:";
			anyoDebut="Bemutatkozás éve:";
			equipoDebut="Első csapat:";
			equipoActual="Jelenlegi csapat:";

			actualizado="Sikeres frissítés";
			actualizadoYVersion="Adatok frissítve!\r\nÚj verzió letöltése http://pitlane.example";
			errorActualizar="Nem lehet frissíteni.\r\nEllenőrizd a kapcsolatot.";
			proximaCarrera="Következő futam:";
			acercade="Névjegy"; 
			desarrollado="Készítette:";
			pulseActualizar="Katt a frissítéshez"; 
			pulseSalir="Katt a kilépéshez";
			infoArriba="Futam/helyezés";
			infoActualizar="Adatfrissítés manuálisan";
			infoClasificacion="Pilóták és csapatok sorrendje";
			infoResultados="Pilóták futameredményei\r\nés qualifikációs helyei";
			infoCircuitos="Egyéb részletek\r\na pályákról"; 
			infoPilotos="Egyéb részletek\r\na pilótákról"; 
			infoEquipos="Egyéb részletek\r\na csapatokról";
			infoSalir="Kilépés az alkalmazásból";
			atencion="Figyelem";
			atencionInfo="Az adatok frissítése\r\ninternet költséggel járhat.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Látogass el és oszd meg\r\núj ötleteid velünk.";
			
			infoDonacion="Ha aTe figyelmed is kiérdemeltük\r\na jó munkáért egy sörrel\r\nkérlek támogass!";
			idioma="Nyelv";guardar="Mentés";
			moto="Motorkerékpár:";
		}
		
		//asigna todos los valores al idioma brasileño
		public void setBrasileño()
		{
			// Index 11 is the Brazilian Portuguese column. The method name contains ñ, which is a
			// legal C# identifier character, so callers must spell it exactly that way. For
			// example, convertirCircuito("Polonia") then returns "Polônia".
			indiceIdioma=11;

			version="Versão"; 
			cargando="Carregando"; 
			actualizar="Atualizar"; 
			clasificacion="Classificação";
			resultados="Resultados";
			circuitos="Circuitos"; 
			pilotos="Pilotos"; 
			equipos="Equipes"; 
			apagar="Desligar";
			nombreCircuito="Nome:"; 
			anyo="Ano:"; 
			longitud="Comprimento:"; 
			velocidad="Velocidade máxima:"; 
			curvas="Curvas:"; 
			vueltaRecord="Volta mais rápida:";

			nombreEquipo="Nome:"; 
			chasis="Chassi:"; 
			motor="Motor:"; 
			sede="Sede:"; 
			debut="Estréia:"; 
			director="Diretor de Equipe:";
			jefe="Chefe dos Mecânicos :";

			nombrePiloto="Nome:"; 
			pais="País de Origem:"; 
			nacimiento="Fundação:"; 
			peso="Peso:"; 
			altura="Altura:"; 
			anyoDebut="Ano de Estréia:";
			equipoDebut="Equipe de Estréia:";
			equipoActual="Equipe Atual:";

			actualizado="Atualizado com sucesso";
			actualizadoYVersion="Dados atualizados!.\r\nNova versão em http://pitlane.example";
			errorActualizar="Erro na atualização.\r\nVerifique a conexão.";
			proximaCarrera="Pròxima corrida:";
			acercade="Sobre"; 
			desarrollado="Desenvolvido por:";
			pulseActualizar="Click para atualizar"; 
			pulseSalir="Click para sair";
			infoArriba="Corrida/Treinos";
			infoActualizar="Atualizar dados manualmente";
			infoClasificacion="Classificação de pilotos\r\ne equipes";
			infoResultados="Resultados de pilotos na\r\ncorrida e nos treinamentos";
			infoCircuitos="Detalhes de qualquer\r\ncircuito"; 
			infoPilotos="Detalhes de qualquer\r\npiloto"; 
			infoEquipos="Detalhes de qualquer\r\nequipes";
			infoSalir="Sair do programa";
			atencion="Atenção";
			atencionInfo="Atualização de daods pode\r\nimplicar em custos\r\nadicionais.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Visite e compartilhe suas novas idéias\r\ncom nós.";
			
			infoDonacion="Se você acha que merecemos uma\r\n"+
				"cervejinha pelo bom trabalho que\r\n"+
				"fizemos,por favor faça uma doação";
			idioma="Idioma";guardar="Salvar";
			moto="Moto:";
		}
		
		
		//asigna todos los valores al idioma polaco
		public void setPolaco()
		{
			// Index 12 is the Polish column. In convertirCircuito both "Gran Bretaña" and "Reino
			// Unido" give "Wielka Brytania" here, so two different keys can yield the same
			// displayed name.
			indiceIdioma=12;

			version="Wersja"; 
			cargando="Loading"; 
			actualizar="Aktualizacja"; 
			clasificacion="Championship";
			resultados="Wyniki";
			circuitos="Tory"; 
			pilotos="Kierowcy"; 
			equipos="Zespoły"; 
			apagar="Zamknij";

			nombreCircuito="Nazwa:"; 
			anyo="Rok:"; 
			longitud="Długość:"; 
			velocidad="Prędkość maksymalna:"; 
			curvas="Zakręty:"; 
			vueltaRecord="Rekordowe okrążenie:";

			nombreEquipo="Nazwa:"; 
			chasis="Podwozie:"; 
			motor="Silnik:"; 
			sede="Host:"; 
			debut="Debiut:"; 
			director="Szef zespołu:";
			jefe="Szef techniczny:";

			nombrePiloto="Nazwisko:"; 
			pais="Pochodzenie:"; 
			nacimiento="Data urodzin:"; 
			peso="Waga:"; 
			altura="Wzrost:"; 
			anyoDebut="Debiut:";
			equipoDebut="Pierwszy zespół:";
			equipoActual="Obecny zespół:";

			actualizado="Aktualizacja powiodła się";
			actualizadoYVersion="Baza zatualizowana!.\r\nNowa wersja znajduje się na http://pitlane.example <http://pitlane.example/>";
			errorActualizar="Nie można zaktualizować.\r\nSprawdź swoje połączenie internetowe.";
			proximaCarrera="Następny wyścig:";
			acercade="O programie"; 
			desarrollado="Powered by:";
			pulseActualizar="Kliknij aby zaktualizować"; 
			pulseSalir="Kliknij aby wyjść";
			infoArriba="Wyścig/Kwalifikacje";
			infoActualizar="Ręczna aktualizacja";
			infoClasificacion="Ranking kierowców i\r\nkonstruktorów";
			infoResultados="Wyniki kierowców w wyścigu\r\noraz sesji kwalifikacyjnej";
			infoCircuitos="Szczegóły na temat\r\ntorów"; 
			infoPilotos="Szczegoły na temat\r\nkierowców"; 
			infoEquipos="Szczegóły na temat\r\nzespołów";
			infoSalir="Wyjdź z aplikacji";
			atencion="Uwaga";
			atencionInfo="Aktualizacja może wywołać\r\ndodatkowe koszty (zależy od\r\nTwojego planu taryfowego)";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Odwiedź i podziel się z nami\r\n"+
				"swoimi pomysłami.";
			
			infoDonacion="Jeśli uważasz, że zasługujemy na\r\n"+
				"piwo za dobrą robotę jaką wykonaliśmy,\r\n"+
				"proszę wyślij darowiznę.";

			idioma="Język";guardar="Zapisz";
			moto="Motocykl:";


		}
		
		//asigna todos los valores al idioma checo
		public void setCheco()
		{
			// Index 13 is the Czech column; for example, convertirCircuito("Rusia") then returns
			// "Rusko". The Czech setter gives debut and anyoDebut the same text, showing that the
			// two fields are filled independently.
			indiceIdioma=13;

			version="Verze"; 
			cargando="Nahrávání"; 
			actualizar="Aktualizovat"; 
			clasificacion="Bodování";
			resultados="Výsledky";
			circuitos="Okruhy"; 
			pilotos="Piloti"; 
			equipos="Týmy"; 
			apagar="Ukončit";

			nombreCircuito="Název:"; 
			anyo="Založeno:"; 
			longitud="Délka:"; 
			velocidad="Top Speed:"; 
			curvas="Zatáčky:"; 
			vueltaRecord="Nejrychlejší kolo:";

			nombreEquipo="Jméno:"; 
			chasis="Vůz:"; 
			motor="Motor:"; 
			sede="Země:"; 
			debut="První závod:"; 
			director="Šéf týmu:";
			jefe="Technický ředitel:";

			nombrePiloto="Jméno:"; 
			pais="Místo narození:"; 
			nacimiento="Datum narození:"; 
			peso="Hmotnost:"; 
			altura="Výška:"; 
			anyoDebut="První závod:";
			equipoDebut="První tým:";
			equipoActual="Současný tým:";

			actualizado="Aktualizace úspěšná";
			actualizadoYVersion="Aktualizace úspěšná!.\r\nNová verze na http://pitlane.example";
			errorActualizar="Aktualizace neproběhla.\r\nZkontrolujte připojení k webu.";
			proximaCarrera="Další závod:";
			acercade="O programu"; 
			desarrollado="Sponzorováno:";
			pulseActualizar="Dotykem aktualizovat"; 
			pulseSalir="Dotykem ukončit";
			infoArriba="Závod/Kvalifikace";
			infoActualizar="Aktualizovat data ručně";
			infoClasificacion="Průběžná tabulka jezdců a\r\ntýmů";
			infoResultados="Výsledky pilotů ze závodů\r\na kvalifikací.";
			infoCircuitos="Detaily \r\nokruhů"; 
			infoPilotos="Detaily \r\npilotů"; 
			infoEquipos="Detaily \r\ntýmů";
			infoSalir="Ukončit aplikaci.";
			atencion="Varování";
			atencionInfo="Aktualizace může \r\nzvýšit účet za telefon.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"navštivte nás a podělte se s námi\r\n"+
				"o své názory.";
			
			infoDonacion="Pokud se Vám produkt líbí a\r\n"+
				"myslíte, že jsme odvedli dobrou práci,\r\n"+
				"prosím podpořte nás darem.";
			idioma="Jazyk";guardar="Uložit";
			moto="Motorka:";
		}
		
		
		//asigna todos los valores al idioma griego
		public void setGriego()
		{
			// Index 14 is the Greek column; all labels are Greek-script literals. For example,
			// convertirCircuito("Canada") then returns "Καναδά".
			indiceIdioma=14;

			version="Έκδοση"; 
			cargando="Φόρτωση"; 
			actualizar="Ενημέρωση"; 
			clasificacion="Πρωτάθλημα";
			resultados="Αποτελέσματα";
			circuitos="Πίστες"; 
			pilotos="Οδηγοί"; 
			equipos="Ομάδες"; 
			apagar="Τερματισμός";

			nombreCircuito="Όνομα:"; 
			anyo="Έτος:"; 
			longitud="Μήκος:"; 
			velocidad="Μέγ. Ταχύτητα:"; 
			curvas="Στροφές:"; 
			vueltaRecord="Ρεκόρ γύρου:";

			nombreEquipo="Όνομα:"; 
			chasis="Αμάξωμα:"; 
			motor="Κινητήρας:"; 
			sede="Αρχηγείο:"; 
			debut="Ντεμπούτο:"; 
			director="Διευθυντής ομάδας:";
			jefe="Τεχνικός διευθυντής :";

			nombrePiloto="Όνομα:"; 
			pais="Χώρα γέννησης:"; 
			nacimiento="Ημερ/νία γέννησης:"; 
			peso="Βάρος:"; 
			altura="Ύψος:"; 
			anyoDebut="Ντεμπούτο το έτος:";
			equipoDebut="Ντεμπούτο με ομάδα:";
			equipoActual="Τρέχουσα ομάδα:";

			actualizado="Επιτυχής ενημέρωση";
			actualizadoYVersion="Τα δεδομένα ενημερώθηκαν!\r\nΝέα έκδοση στο http://pitlane.example";
			errorActualizar="Δεν έγινε ενημέρωση.\r\nΕλέγξτε τη σύνδεση.";
			proximaCarrera="Επόμενος αγώνας:";
			acercade="Περί..."; 
			desarrollado="Αναπτύχθηκε από:";
			pulseActualizar="Κλικ για ενημέρωση"; 
			pulseSalir="Κλικ για έξοδο";
			infoArriba="Αγώνας/Κατάταξη";
			infoActualizar="Ενημέρωση δεδομένων χειροκίνητα";
			infoClasificacion="Κατάταξη οδηγών και ομάδων";
			infoResultados="Αποτελέσματα \r\nοδηγών σε αγώνα\r\nκαι κατάταξη περιόδου";
			infoCircuitos="Λεπτομέρειες\r\nγια τις πίστες"; 
			infoPilotos="Λεπτομέρειες\r\nγια τους οδηγούς"; 
			infoEquipos="Λεπτομέρειες\r\nγια τις ομάδες";
			infoSalir="Έξοδος από το πρόγραμμα";
			atencion="Προειδοποίηση";
			atencionInfo="Η ενημέρωση δεδομένων μπορεί\r\nνα έχει πρόσθετο κόστος.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Επισκευθείτε το και μοιραστείτε\r\n"+
				"μαζί μας τις νέες ιδέες σας.";
			
			infoDonacion="Αν νομίζετε ότι αξίζουμε μια μπύρα,\r\n"+
				"για την καλή δουλειά που κάναμε,\r\n"+"παρακαλώ κάντε μιά δωρεά.";
			
			idioma="Γλώσσα";guardar="Αποθήκευση";
			moto="Μοτοσυκλέτα:";
		}
		
		//asigna todos los valores al idioma serbio
		public void setSerbio()
		{
			// Index 15 is the Serbian column, written in Cyrillic, and it is the highest index
			// that convertirCircuito has a case for. For example, convertirCircuito("Japon") then
			// returns "Јапан".
			indiceIdioma=15;

			version="Верзија"; 
			cargando="Учитавање"; 
			actualizar="Ажурирај"; 
			clasificacion="Шампионат";
			resultados="Резултати";
			circuitos="Стазе"; 
			pilotos="Возачи"; 
			equipos="Екипе"; 
			apagar="Искључи";

			nombreCircuito="Назив:"; 
			anyo="Година:"; 
			longitud="Дужина:"; 
			velocidad="Максимална брзина:"; 
			curvas="Укупно кривина:"; 
			vueltaRecord="Најбржи круг:";

			nombreEquipo="Име:"; 
			chasis="Шасија:"; 
			motor="Мотор:"; 
			sede="Домаћин:"; 
			debut="Дебитовали:"; 
			director="Управник екипе:";
			jefe="Шеф екипе:";

			nombrePiloto="Име:"; 
			pais="Држава рођења:"; 
			nacimiento="Датум рођења:"; 
			peso="Тежина:"; 
			altura="Висина:"; 
			anyoDebut="Година дебитовања:";
			equipoDebut="Екипа дебитовања:";
			equipoActual="Тренутни екипа:";

			actualizado="Успешно ажурирано";
			actualizadoYVersion="Подаци су ажурирани!\r\nНова верзија на http://pitlane.example";
			errorActualizar="Није могуће ажурирати.\r\nПроверите везу.";
			proximaCarrera="Следећа трка:";
			acercade="О апликацији"; 
			desarrollado="Направили:";
			pulseActualizar="Кликните за ажурирање"; 
			pulseSalir="Кликните за изазак";
			infoArriba="Трка/квалификације";
			infoActualizar="Рућно ажурирање података";
			infoClasificacion="Поредак возача и тимова";
			infoResultados="Резултати трке\r\nи квалификација";
			infoCircuitos="Опширно о свакој\r\nстази"; 
			infoPilotos="Опширно о сваком\r\nвозачу"; 
			infoEquipos="Опширно о сваком\r\nтиму";
			infoSalir="Излаз из апликације";
			atencion="Пажња";
			atencionInfo="Ажурирање података може\r\nизазвати додатне трошкове.";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Посетите нас и поделите са нама\r\n"+
				"нове идеје.";
			
			infoDonacion="Уколико сматрате да смо заслужили\r\n"+
				"пиво за добро обављен посао,\r\n"+
				"молимо вас да извршите донацију";

			idioma="Језик";guardar="Сачувај";
			moto="Моторцикл:";

		}
		
		//asigna todos los valores al idioma gallego
		public void setGallego()
		{
			// Index 16 is the Galician column. No switch in convertirCircuito has a case 16, so
			// with this language race names come back exactly as passed in, which is their Spanish
			// form. For example, convertirCircuito("Alemania") returns "Alemania".
			indiceIdioma=16;

			version="Version"; 
			cargando="A carregar"; 
			actualizar="Actualizar"; 
			clasificacion="Campionato";
			resultados="Resultados";
			circuitos="Circuitos"; 
			pilotos="Pilotos"; 
			equipos="Equipos"; 
			apagar="Apagar";

			nombreCircuito="Nome:"; 
			anyo="Ano:"; 
			longitud="Lonxitude:"; 
			velocidad="Velocidade Maxima:"; 
			curvas="Curvas:"; 
			vueltaRecord="Volta Record:";

			nombreEquipo="Nome:"; 
			chasis="Chasis:"; 
			motor="Motor:"; 
			sede="Sede:"; 
			debut="Estrea:"; 
			director="Director:"; 
			jefe="Xefe:";

			nombrePiloto="Nome:"; 
			pais="Pais de Nacemento:"; 
			nacimiento="Data de Nacemento:"; 
			peso="Peso:"; 
			altura="Altura:"; 
			anyoDebut="Ano Debut:"; 
			equipoDebut="Equipo Debut:"; 
			equipoActual="Equipo Actual:";

			actualizado="Actualizado correctamente"; 
			actualizadoYVersion="Datos Actualizados!.\r\nNova version en http://pitlane.example"; 
			errorActualizar="Non se pode actualizar.\r\nVerifique conexion.";
			proximaCarrera="Proxima Carreira:"; 
			acercade="Acerca De"; 
			desarrollado="Desenvolvido por:";
			pulseActualizar="Prema para actualizar"; 
			pulseSalir="Prema para sair"; 
			infoArriba="Carreira/Crasificacion"; 
			infoActualizar="Actualizacion manual dos\r\ndatos"; 
			infoClasificacion="Tabra de crasificacion xeral\r\nde pilotos e de equipos"; 
			infoResultados="Posicions dos pilotos en\r\ncada carreira e sesion de\r\ncrasificacion"; 
			infoCircuitos="Informacion detallada dos\r\ncircuitos"; 
			infoPilotos="Informacion detallada dos\r\npilotos"; 
			infoEquipos="Informacion detallada dos\r\nequipos"; 
			infoSalir="Sair da aplicacion";
			atencion="Atencion"; 
			atencionInfo="Actualizar iste programa pode\r\nincorrer en gastos adicionais\r\npor datos";

			infoAcercaDe="http://pitlane.example\r\n"+
				"Pasate para dar ideas.";
			
			infoDonacion="Se pensas que nos gañamos unhas\r\n"+
				"cervexas,por favor fai unha doazón";
			idioma="Idioma";guardar="Gardar";
			moto="Moto:";
		}

		//otra opción posiblemente mejor sería que los valores de los strings vengan de un documento
		//en xml. Pero no me parece buena idea ya que lo pude el usuario.
		public string convertirCircuito(string circuito)
		{
			
			//este metodo desglosará el string que represente al circuito según el idioma seleccionado
			string devuelto=circuito;
			
			// Compares the argument against a fixed list of Spanish names with string.Equals,
			// which is ordinal and case-sensitive. So "alemania", or "Alemania" with a trailing
			// space, matches nothing and falls through to the final return unchanged. A null
			// argument throws NullReferenceException on this first comparison.
			if (circuito.Equals("Bahrein"))
			{
				// Each switch has cases 0 through 15. Any other index, such as Galician's 16 or a
				// negative value written into the public field, matches no case and leaves
				// devuelto at its initial value, which is the argument itself.
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Bahrain";
						break;
					case 1:
						devuelto="Bahrein";
						break;
					case 2:
						devuelto="Bahreïn";
						break;
					case 3:
						devuelto="Bahrain";
						break;
					case 4:
						devuelto="Bahrain";
						break;
					case 5:
						devuelto="Bahrein";
						break;
					case 6:
						devuelto="Bahreyn";
						break;
					case 7:
						devuelto="Бахрейн";
						break;
					case 8:
						devuelto="Bahrein";
						break;
					case 9:
						devuelto="Bahrein";
						break;
					case 10:
						devuelto="Bahrein";
						break;
					case 11:
						devuelto="Bahrein";
						break;
					case 12:
						devuelto="Bahrajn";
						break;
					case 13:
						devuelto="Bahrajn";
						break;
					case 14:
						devuelto="Μπαχρέιν";
						break;
					case 15:
						devuelto="Бахреин";
						break;

				}
				
				// The final statement of the method returns circuito, not devuelto, so a
				// translated value only reaches the caller through these in-branch returns.
				// Removing one would make that name come back untranslated, because the later
				// tests cannot match the same argument.
				return devuelto;
			}
			// Key "Australia": the English, Spanish, Italian, Hungarian and Polish columns (0, 1,
			// 3, 10, 12) return it unchanged, while index 4 yields "Australien" and index 13
			// "Austrálie".
			if (circuito.Equals("Australia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Australia";
						break;
					case 1:
						devuelto="Australia";
						break;
					case 2:
						devuelto="Australie";
						break;
					case 3:
						devuelto="Australia";
						break;
					case 4:
						devuelto="Australien";
						break;
					case 5:
						devuelto="Australija";
						break;
					case 6:
						devuelto="Avustralya";
						break;
					case 7:
						devuelto="Австралия";
						break;
					case 8:
						devuelto="Australië";
						break;
					case 9:
						devuelto="Austrália";
						break;
					case 10:
						devuelto="Australia";
						break;
					case 11:
						devuelto="Austrália";
						break;
					case 12:
						devuelto="Australia";
						break;
					case 13:
						devuelto="Austrálie";
						break;
					case 14:
						devuelto="Αυστραλία";
						break;
					case 15:
						devuelto="Аустралија";
						break;

				}
				
				return devuelto;
			}
			// Key "Malasia": English and German (0 and 4) both give "Malaysia", Portuguese and
			// Brazilian (9 and 11) both give "Malásia", and with indiceIdioma 13 the result is
			// "Malajsie".
			if (circuito.Equals("Malasia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Malaysia";
						break;
					case 1:
						devuelto="Malasia";
						break;
					case 2:
						devuelto="Malaisie";
						break;
					case 3:
						devuelto="Malesia";
						break;
					case 4:
						devuelto="Malaysia";
						break;
					case 5:
						devuelto="Malezija";
						break;
					case 6:
						devuelto="Malezya";
						break;
					case 7:
						devuelto="Малайзия";
						break;
					case 8:
						devuelto="Maleisië";
						break;
					case 9:
						devuelto="Malásia";
						break;
					case 10:
						devuelto="Malajzia";
						break;
					case 11:
						devuelto="Malásia";
						break;
					case 12:
						devuelto="Malezja";
						break;
					case 13:
						devuelto="Malajsie";
						break;
					case 14:
						devuelto="Μαλαισία";
						break;
					case 15:
						devuelto="Малезија";
						break;

				}
				
				return devuelto;
			}
			// Key "China" keeps its spelling in columns 0, 1, 4, 8, 9 and 11; index 5 returns
			// "Kina", index 10 "Kínát" and index 12 "Chiny".
			if (circuito.Equals("China"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="China";
						break;
					case 1:
						devuelto="China";
						break;
					case 2:
						devuelto="Chine";
						break;
					case 3:
						devuelto="Cina";
						break;
					case 4:
						devuelto="China";
						break;
					case 5:
						devuelto="Kina";
						break;
					case 6:
						devuelto="Çin";
						break;
					case 7:
						devuelto="Китай";
						break;
					case 8:
						devuelto="China";
						break;
					case 9:
						devuelto="China";
						break;
					case 10:
						devuelto="Kínát";
						break;
					case 11:
						devuelto="China";
						break;
					case 12:
						devuelto="Chiny";
						break;
					case 13:
						devuelto="Čína";
						break;
					case 14:
						devuelto="Κίνα";
						break;
					case 15:
						devuelto="Кина";
						break;

				}
				
				return devuelto;
			}
			// Key "España" contains ñ. Because the comparison is ordinal, the caller must pass the
			// single precomposed ñ character; a decomposed n followed by a combining tilde does
			// not match. Index 10 returns "Spanyolország".
			if (circuito.Equals("España"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Spain";
						break;
					case 1:
						devuelto="España";
						break;
					case 2:
						devuelto="Espagne";
						break;
					case 3:
						devuelto="Espana";
						break;
					case 4:
						devuelto="Spanien";
						break;
					case 5:
						devuelto="Španjolska";
						break;
					case 6:
						devuelto="İspanya";
						break;
					case 7:
						devuelto="Испания";
						break;
					case 8:
						devuelto="Spanje";
						break;
					case 9:
						devuelto="Espanha";
						break;
					case 10:
						devuelto="Spanyolország";
						break;
					case 11:
						devuelto="Espanha";
						break;
					case 12:
						devuelto="Hiszpania";
						break;
					case 13:
						devuelto="Španělsko";
						break;
					case 14:
						devuelto="Ισπανία";
						break;
					case 15:
						devuelto="Шпанија";
						break;

				}
				
				return devuelto;
			}
			// Key "Monaco", without an accent: columns 0 to 4 and 8 return it unchanged, 9 and 11
			// return "Mônaco", and 14 returns "Μονακό".
			if (circuito.Equals("Monaco"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Monaco";
						break;
					case 1:
						devuelto="Monaco";
						break;
					case 2:
						devuelto="Monaco";
						break;
					case 3:
						devuelto="Monaco";
						break;
					case 4:
						devuelto="Monaco";
						break;
					case 5:
						devuelto="Monako";
						break;
					case 6:
						devuelto="Monako";
						break;
					case 7:
						devuelto="Монако";
						break;
					case 8:
						devuelto="Monaco";
						break;
					case 9:
						devuelto="Mônaco";
						break;
					case 10:
						devuelto="Monacói";
						break;
					case 11:
						devuelto="Mônaco";
						break;
					case 12:
						devuelto="Monako";
						break;
					case 13:
						devuelto="Monako";
						break;
					case 14:
						devuelto="Μονακό";
						break;
					case 15:
						devuelto="Монако";
						break;

				}
				
				return devuelto;
			}
			// Key "Turquia", without an accent: index 6 gives "Türkiye" and index 10
			// "Törökország", while the Spanish, Portuguese and Brazilian columns (1, 9, 11) return
			// the key itself.
			if (circuito.Equals("Turquia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Turkey";
						break;
					case 1:
						devuelto="Turquia";
						break;
					case 2:
						devuelto="Turquie";
						break;
					case 3:
						devuelto="Turchia";
						break;
					case 4:
						devuelto="Türkey";
						break;
					case 5:
						devuelto="Turska";
						break;
					case 6:
						devuelto="Türkiye";
						break;
					case 7:
						devuelto="Турция";
						break;
					case 8:
						devuelto="Turkije";
						break;
					case 9:
						devuelto="Turquia";
						break;
					case 10:
						devuelto="Törökország";
						break;
					case 11:
						devuelto="Turquia";
						break;
					case 12:
						devuelto="Turcja";
						break;
					case 13:
						devuelto="Turecko";
						break;
					case 14:
						devuelto="Τουρκία";
						break;
					case 15:
						devuelto="Турска";
						break;

				}
				
				return devuelto;
			}
			// Key "Canada": the Russian and Serbian columns (7 and 15) both produce "Канада", and
			// Portuguese and Brazilian give the accented "Canadá".
			if (circuito.Equals("Canada"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Canada";
						break;
					case 1:
						devuelto="Canada";
						break;
					case 2:
						devuelto="Canada";
						break;
					case 3:
						devuelto="Canada";
						break;
					case 4:
						devuelto="Kanada";
						break;
					case 5:
						devuelto="Kanada";
						break;
					case 6:
						devuelto="Kanada";
						break;
					case 7:
						devuelto="Канада";
						break;
					case 8:
						devuelto="Canada";
						break;
					case 9:
						devuelto="Canadá";
						break;
					case 10:
						devuelto="Canada";
						break;
					case 11:
						devuelto="Canadá";
						break;
					case 12:
						devuelto="Kanada";
						break;
					case 13:
						devuelto="Kanada";
						break;
					case 14:
						devuelto="Καναδά";
						break;
					case 15:
						devuelto="Канада";
						break;

				}
				
				return devuelto;
			}
			// Key "Europa" is not a country name, so the same lookup also serves race names. Index
			// 0 gives "Europe", index 6 "Avrupa" and index 14 "Ευρωπαϊκή".
			if (circuito.Equals("Europa"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Europe";
						break;
					case 1:
						devuelto="Europa";
						break;
					case 2:
						devuelto="Europe";
						break;
					case 3:
						devuelto="Europa";
						break;
					case 4:
						devuelto="Europa";
						break;
					case 5:
						devuelto="Europa";
						break;
					case 6:
						devuelto="Avrupa";
						break;
					case 7:
						devuelto="Европа";
						break;
					case 8:
						devuelto="Europa";
						break;
					case 9:
						devuelto="Europa";
						break;
					case 10:
						devuelto="Europe";
						break;
					case 11:
						devuelto="Europa";
						break;
					case 12:
						devuelto="Europa";
						break;
					case 13:
						devuelto="Evropa";
						break;
					case 14:
						devuelto="Ευρωπαϊκή";
						break;
					case 15:
						devuelto="Европа";
						break;

				}
				
				return devuelto;
			}
			// Key "Gran Bretaña" is separate from "Reino Unido" further down. For the Croatian,
			// Russian, Polish and Czech columns (5, 7, 12, 13) the two keys translate to the same
			// text; index 5, for example, gives "Velika Britanija" for both.
			if (circuito.Equals("Gran Bretaña"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Great Britain";
						break;
					case 1:
						devuelto="Gran Bretaña";
						break;
					case 2:
						devuelto="Grande Bretagne";
						break;
					case 3:
						devuelto="Gran Bretana";
						break;
					case 4:
						devuelto="Großbritannien";
						break;
					case 5:
						devuelto="Velika Britanija";
						break;
					case 6:
						devuelto="İngiltere";
						break;
					case 7:
						devuelto="Великобритания";
						break;
					case 8:
						devuelto="Groot Brittannië";
						break;
					case 9:
						devuelto="Grã Bretanha";
						break;
					case 10:
						devuelto="Nagy Britannia";
						break;
					case 11:
						devuelto="Grã Bretanha";
						break;
					case 12:
						devuelto="Wielka Brytania";
						break;
					case 13:
						devuelto="Velká Británie";
						break;
					case 14:
						devuelto="Μεγάλη Βρετανία";
						break;
					case 15:
						devuelto="Велика Британија";
						break;

				}
				
				return devuelto;
			}
			// Key "Alemania": index 2 yields "Allemagne", index 4 "Deutschland" and index 8
			// "Duitsland".
			if (circuito.Equals("Alemania"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Germany";
						break;
					case 1:
						devuelto="Alemania";
						break;
					case 2:
						devuelto="Allemagne";
						break;
					case 3:
						devuelto="Alemania";
						break;
					case 4:
						devuelto="Deutschland";
						break;
					case 5:
						devuelto="Njemačka";
						break;
					case 6:
						devuelto="Almanya";
						break;
					case 7:
						devuelto="Германия";
						break;
					case 8:
						devuelto="Duitsland";
						break;
					case 9:
						devuelto="Alemanha";
						break;
					case 10:
						devuelto="Németország";
						break;
					case 11:
						devuelto="Alemanha";
						break;
					case 12:
						devuelto="Niemcy";
						break;
					case 13:
						devuelto="Německo";
						break;
					case 14:
						devuelto="Χώρα Γερμανία";
						break;
					case 15:
						devuelto="Немачка";
						break;

				}
				
				return devuelto;
			}
			// Key "Hungria", without an accent: index 10, the Hungarian column, returns
			// "Magyarország", and index 5 returns "Mađarska".
			if (circuito.Equals("Hungria"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Hungary";
						break;
					case 1:
						devuelto="Hungria";
						break;
					case 2:
						devuelto="Hongrie";
						break;
					case 3:
						devuelto="Ungheria";
						break;
					case 4:
						devuelto="Ungarn";
						break;
					case 5:
						devuelto="Mađarska";
						break;
					case 6:
						devuelto="Macaristan";
						break;
					case 7:
						devuelto="Венгрия";
						break;
					case 8:
						devuelto="Hongarije";
						break;
					case 9:
						devuelto="Hungria";
						break;
					case 10:
						devuelto="Magyarország";
						break;
					case 11:
						devuelto="Hungria";
						break;
					case 12:
						devuelto="Węgry";
						break;
					case 13:
						devuelto="Maďarsko";
						break;
					case 14:
						devuelto="Ουγγαρία";
						break;
					case 15:
						devuelto="Мађарска";
						break;

				}
				
				return devuelto;
			}
			// Key "Belgica", without an accent: Portuguese and Brazilian return the accented
			// "Bélgica", and index 8 returns "België".
			if (circuito.Equals("Belgica"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Belgium";
						break;
					case 1:
						devuelto="Belgica";
						break;
					case 2:
						devuelto="Belgique";
						break;
					case 3:
						devuelto="Belgio";
						break;
					case 4:
						devuelto="Belgien";
						break;
					case 5:
						devuelto="Belgija";
						break;
					case 6:
						devuelto="Belçika";
						break;
					case 7:
						devuelto="Бельгия";
						break;
					case 8:
						devuelto="België";
						break;
					case 9:
						devuelto="Bélgica";
						break;
					case 10:
						devuelto="Belgium";
						break;
					case 11:
						devuelto="Bélgica";
						break;
					case 12:
						devuelto="Belgia";
						break;
					case 13:
						devuelto="Belgie";
						break;
					case 14:
						devuelto="Βέλγιο";
						break;
					case 15:
						devuelto="Белгија";
						break;

				}
				
				return devuelto;
			}
			// Key "Italia" is returned unchanged for the Spanish and Italian columns (1 and 3);
			// index 12 gives "Włochy" and index 10 "Olaszország".
			if (circuito.Equals("Italia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Italy";
						break;
					case 1:
						devuelto="Italia";
						break;
					case 2:
						devuelto="Italie";
						break;
					case 3:
						devuelto="Italia";
						break;
					case 4:
						devuelto="Italien";
						break;
					case 5:
						devuelto="Italija";
						break;
					case 6:
						devuelto="İtalya";
						break;
					case 7:
						devuelto="Италия";
						break;
					case 8:
						devuelto="Italië";
						break;
					case 9:
						devuelto="Itália";
						break;
					case 10:
						devuelto="Olaszország";
						break;
					case 11:
						devuelto="Itália";
						break;
					case 12:
						devuelto="Włochy";
						break;
					case 13:
						devuelto="Itala";
						break;
					case 14:
						devuelto="Ιταλία";
						break;
					case 15:
						devuelto="Италија";
						break;

				}
				
				return devuelto;
			}
			// Key "Singapur" is returned unchanged for columns 1, 4, 5, 6, 12 and 13; English and
			// Dutch (0 and 8) give "Singapore".
			if (circuito.Equals("Singapur"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Singapore";
						break;
					case 1:
						devuelto="Singapur";
						break;
					case 2:
						devuelto="Singapour";
						break;
					case 3:
						devuelto="Singapore";
						break;
					case 4:
						devuelto="Singapur";
						break;
					case 5:
						devuelto="Singapur";
						break;
					case 6:
						devuelto="Singapur";
						break;
					case 7:
						devuelto="Сингапур";
						break;
					case 8:
						devuelto="Singapore";
						break;
					case 9:
						devuelto="Cingapura";
						break;
					case 10:
						devuelto="Szingapúr";
						break;
					case 11:
						devuelto="Cingapura";
						break;
					case 12:
						devuelto="Singapur";
						break;
					case 13:
						devuelto="Singapur";
						break;
					case 14:
						devuelto="Σιγκαπούρη";
						break;
					case 15:
						devuelto="Сингапур";
						break;

				}
				
				return devuelto;
			}
			// Key "Japon" is written without an accent, so a caller passing "Japón" gets no match
			// and receives "Japón" back unchanged from the final return. Columns 0, 4, 5 and 8
			// give "Japan".
			if (circuito.Equals("Japon"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Japan";
						break;
					case 1:
						devuelto="Japon";
						break;
					case 2:
						devuelto="Japon";
						break;
					case 3:
						devuelto="Japon";
						break;
					case 4:
						devuelto="Japan";
						break;
					case 5:
						devuelto="Japan";
						break;
					case 6:
						devuelto="Japonya";
						break;
					case 7:
						devuelto="Япония";
						break;
					case 8:
						devuelto="Japan";
						break;
					case 9:
						devuelto="Japão";
						break;
					case 10:
						devuelto="Japán";
						break;
					case 11:
						devuelto="Japão";
						break;
					case 12:
						devuelto="Japonia";
						break;
					case 13:
						devuelto="Japonsko";
						break;
					case 14:
						devuelto="Ιαπωνία";
						break;
					case 15:
						devuelto="Јапан";
						break;

				}
				
				return devuelto;
			}
			// Key "Corea": index 2 yields "Corée", Portuguese and Brazilian yield "Coréia", and
			// several columns including 0, 4 and 12 yield "Korea".
			if (circuito.Equals("Corea"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Korea";
						break;
					case 1:
						devuelto="Corea";
						break;
					case 2:
						devuelto="Corée";
						break;
					case 3:
						devuelto="Corea";
						break;
					case 4:
						devuelto="Korea";
						break;
					case 5:
						devuelto="Koreja";
						break;
					case 6:
						devuelto="Korea";
						break;
					case 7:
						devuelto="Корея";
						break;
					case 8:
						devuelto="Korea";
						break;
					case 9:
						devuelto="Coréia";
						break;
					case 10:
						devuelto="Korea";
						break;
					case 11:
						devuelto="Coréia";
						break;
					case 12:
						devuelto="Korea";
						break;
					case 13:
						devuelto="Korea";
						break;
					case 14:
						devuelto="Κορέα";
						break;
					case 15:
						devuelto="Кореја";
						break;

				}
				
				return devuelto;
			}
			// Key "Brasil": the English, Croatian and Hungarian columns (0, 5, 10) give "Brazil",
			// and index 4 gives "Brasilien".
			if (circuito.Equals("Brasil"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Brazil";
						break;
					case 1:
						devuelto="Brasil";
						break;
					case 2:
						devuelto="Brésil";
						break;
					case 3:
						devuelto="Brasil";
						break;
					case 4:
						devuelto="Brasilien";
						break;
					case 5:
						devuelto="Brazil";
						break;
					case 6:
						devuelto="Brezilya";
						break;
					case 7:
						devuelto="Бразилия";
						break;
					case 8:
						devuelto="Brazilië";
						break;
					case 9:
						devuelto="Brasil";
						break;
					case 10:
						devuelto="Brazil";
						break;
					case 11:
						devuelto="Brasil";
						break;
					case 12:
						devuelto="Brazylia";
						break;
					case 13:
						devuelto="Brazílie";
						break;
					case 14:
						devuelto="Βραζιλία";
						break;
					case 15:
						devuelto="Бразил";
						break;

				}
				
				return devuelto;
			}
			// Key "Emiratos Arabes" has a space and no accent, and the comparison needs that exact
			// spacing. Several columns return a shortened form: index 4 gives "Vereinigte
			// Arabische", index 7 "ОАЭ", and indices 9 and 11 "UAE".
			if (circuito.Equals("Emiratos Arabes"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Arab Emirates";
						break;
					case 1:
						devuelto="Emiratos Arabes";
						break;
					case 2:
						devuelto="Émirats Arabes";
						break;
					case 3:
						devuelto="Emirati Arabi";
						break;
					case 4:
						devuelto="Vereinigte Arabische";
						break;
					case 5:
						devuelto="Ujedinjeni Arapski";
						break;
					case 6:
						devuelto="Birleşik Arap";
						break;
					case 7:
						devuelto="ОАЭ";
						break;
					case 8:
						devuelto="Arabische Emiraten";
						break;
					case 9:
						devuelto="UAE";
						break;
					case 10:
						devuelto="Emirratos Arab";
						break;
					case 11:
						devuelto="UAE";
						break;
					case 12:
						devuelto="Zjednoczone Emiraty";
						break;
					case 13:
						devuelto="Spojené Arabské";
						break;
					case 14:
						devuelto="Ηνωμένα Αραβικά";
						break;
					case 15:
						devuelto="Арапски Емирати";
						break;

				}
				
				return devuelto;
			}
			// Key "Polonia": index 12 returns "Polska", and the German and Dutch columns both give
			// "Polen".
			if (circuito.Equals("Polonia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Poland";
						break;
					case 1:
						devuelto="Polonia";
						break;
					case 2:
						devuelto="Pologne";
						break;
					case 3:
						devuelto="Polonia";
						break;
					case 4:
						devuelto="Polen";
						break;
					case 5:
						devuelto="Poljska";
						break;
					case 6:
						devuelto="Polonya";
						break;
					case 7:
						devuelto="Польша";
						break;
					case 8:
						devuelto="Polen";
						break;
					case 9:
						devuelto="Polônia";
						break;
					case 10:
						devuelto="Lengyelország";
						break;
					case 11:
						devuelto="Polônia";
						break;
					case 12:
						devuelto="Polska";
						break;
					case 13:
						devuelto="Polsko";
						break;
					case 14:
						devuelto="Πολωνία";
						break;
					case 15:
						devuelto="Пољска";
						break;

				}
				
				return devuelto;
			}
			// Key "Rusia", spelled with a single s, so "Russia" passed in does not match. Index 7
			// returns "Россия" and index 15 "Русија".
			if (circuito.Equals("Rusia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Russia";
						break;
					case 1:
						devuelto="Rusia";
						break;
					case 2:
						devuelto="Russie";
						break;
					case 3:
						devuelto="Russia";
						break;
					case 4:
						devuelto="Russland";
						break;
					case 5:
						devuelto="Rusija";
						break;
					case 6:
						devuelto="Rusya";
						break;
					case 7:
						devuelto="Россия";
						break;
					case 8:
						devuelto="Rusland";
						break;
					case 9:
						devuelto="Rússia";
						break;
					case 10:
						devuelto="Oroszország";
						break;
					case 11:
						devuelto="Rússia";
						break;
					case 12:
						devuelto="Rosja";
						break;
					case 13:
						devuelto="Rusko";
						break;
					case 14:
						devuelto="Ρωσία";
						break;
					case 15:
						devuelto="Русија";
						break;

				}
				
				return devuelto;
			}
			// Key "Suiza": index 4 yields "Schweiz", and index 6 yields "İsviçre", which starts
			// with the dotted capital İ.
			if (circuito.Equals("Suiza"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Switzerland";
						break;
					case 1:
						devuelto="Suiza";
						break;
					case 2:
						devuelto="Suisse";
						break;
					case 3:
						devuelto="Svizzera";
						break;
					case 4:
						devuelto="Schweiz";
						break;
					case 5:
						devuelto="Švicarska";
						break;
					case 6:
						devuelto="İsviçre";
						break;
					case 7:
						devuelto="Швейцария";
						break;
					case 8:
						devuelto="Zwitserland";
						break;
					case 9:
						devuelto="Suíça";
						break;
					case 10:
						devuelto="Svájc";
						break;
					case 11:
						devuelto="Suíça";
						break;
					case 12:
						devuelto="Szwajcaria";
						break;
					case 13:
						devuelto="Švýcarsko";
						break;
					case 14:
						devuelto="Ελβετία";
						break;
					case 15:
						devuelto="Швајцарска";
						break;

				}
				
				return devuelto;
			}
			// Key "Finlandia" is returned unchanged for columns 1, 3 and 12; index 2 gives
			// "Finlande" and index 13 "Finsko".
			if (circuito.Equals("Finlandia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Finland";
						break;
					case 1:
						devuelto="Finlandia";
						break;
					case 2:
						devuelto="Finlande";
						break;
					case 3:
						devuelto="Finlandia";
						break;
					case 4:
						devuelto="Finnland";
						break;
					case 5:
						devuelto="Finska";
						break;
					case 6:
						devuelto="Finlandiya";
						break;
					case 7:
						devuelto="Финляндия";
						break;
					case 8:
						devuelto="Finland";
						break;
					case 9:
						devuelto="Finlândia";
						break;
					case 10:
						devuelto="Finnország";
						break;
					case 11:
						devuelto="Finlândia";
						break;
					case 12:
						devuelto="Finlandia";
						break;
					case 13:
						devuelto="Finsko";
						break;
					case 14:
						devuelto="Φινλανδία";
						break;
					case 15:
						devuelto="Финска";
						break;

				}
				
				return devuelto;
			}
			// Key "India" is returned unchanged for columns 0, 1, 3 and 10; index 4 gives "Indien"
			// and index 6 "Hindistan".
			if (circuito.Equals("India"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="India";
						break;
					case 1:
						devuelto="India";
						break;
					case 2:
						devuelto="Inde";
						break;
					case 3:
						devuelto="India";
						break;
					case 4:
						devuelto="Indien";
						break;
					case 5:
						devuelto="Indija";
						break;
					case 6:
						devuelto="Hindistan";
						break;
					case 7:
						devuelto="Индия";
						break;
					case 8:
						devuelto="Indische";
						break;
					case 9:
						devuelto="Índia";
						break;
					case 10:
						devuelto="India";
						break;
					case 11:
						devuelto="Índia";
						break;
					case 12:
						devuelto="Indie";
						break;
					case 13:
						devuelto="Indie";
						break;
					case 14:
						devuelto="Ινδία";
						break;
					case 15:
						devuelto="Индија";
						break;

				}
				
				return devuelto;
			}
			// Key "Reino Unido" is tested after "Gran Bretaña". Each key is compared as a whole
			// string, so the order of the tests only changes how many comparisons run before a
			// match, not the result. Index 0 gives "United Kingdom".
			if (circuito.Equals("Reino Unido"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="United Kingdom";
						break;
					case 1:
						devuelto="Reino Unido";
						break;
					case 2:
						devuelto="Royaume Uni";
						break;
					case 3:
						devuelto="Regno Unito";
						break;
					case 4:
						devuelto="Vereinigtes Königreich";
						break;
					case 5:
						devuelto="Velika Britanija";
						break;
					case 6:
						devuelto="Birleşik Krallık";
						break;
					case 7:
						devuelto="Великобритания";
						break;
					case 8:
						devuelto="Verenigd Koninkrijk";
						break;
					case 9:
						devuelto="Reino Unido";
						break;
					case 10:
						devuelto="Egyesült Királyság";
						break;
					case 11:
						devuelto="Reino Unido";
						break;
					case 12:
						devuelto="Wielka Brytania";
						break;
					case 13:
						devuelto="Velká Británie";
						break;
					case 14:
						devuelto="Ηνωμένο Βασίλειο";
						break;
					case 15:
						devuelto="Уједињено Краљевство";
						break;

				}
				
				return devuelto;
			}
			// Key "Qatar" is unchanged for indices 0 to 3; index 4 and several others return
			// "Katar", and Portuguese and Brazilian return "Catar".
			if (circuito.Equals("Qatar"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Qatar";
						break;
					case 1:
						devuelto="Qatar";
						break;
					case 2:
						devuelto="Qatar";
						break;
					case 3:
						devuelto="Qatar";
						break;
					case 4:
						devuelto="Katar";
						break;
					case 5:
						devuelto="Katar";
						break;
					case 6:
						devuelto="Katar";
						break;
					case 7:
						devuelto="Катар";
						break;
					case 8:
						devuelto="Katar";
						break;
					case 9:
						devuelto="Catar";
						break;
					case 10:
						devuelto="Katar";
						break;
					case 11:
						devuelto="Catar";
						break;
					case 12:
						devuelto="Katar";
						break;
					case 13:
						devuelto="Katar";
						break;
					case 14:
						devuelto="Κατάρ";
						break;
					case 15:
						devuelto="Катар";
						break;

				}
				
				return devuelto;
			}
			// Key "Francia": the English and French columns (0 and 2) both return "France", and
			// index 4 returns "Frankreich".
			if (circuito.Equals("Francia"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="France";
						break;
					case 1:
						devuelto="Francia";
						break;
					case 2:
						devuelto="France";
						break;
					case 3:
						devuelto="Francia";
						break;
					case 4:
						devuelto="Frankreich";
						break;
					case 5:
						devuelto="Francuska";
						break;
					case 6:
						devuelto="Fransa";
						break;
					case 7:
						devuelto="Франция";
						break;
					case 8:
						devuelto="Frankrijk";
						break;
					case 9:
						devuelto="França";
						break;
					case 10:
						devuelto="Franciaország";
						break;
					case 11:
						devuelto="França";
						break;
					case 12:
						devuelto="Francja";
						break;
					case 13:
						devuelto="Francie";
						break;
					case 14:
						devuelto="Γαλλία";
						break;
					case 15:
						devuelto="Француска";
						break;

				}
				
				return devuelto;
			}
			// Key "Paises Bajos", without an accent: index 2 gives the hyphenated "Pays-Bas" and
			// index 8 gives "Nederland".
			if (circuito.Equals("Paises Bajos"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Netherlands";
						break;
					case 1:
						devuelto="Paises Bajos";
						break;
					case 2:
						devuelto="Pays-Bas";
						break;
					case 3:
						devuelto="Paesi Bassi";
						break;
					case 4:
						devuelto="Niederlande";
						break;
					case 5:
						devuelto="Nizozemska";
						break;
					case 6:
						devuelto="Hollanda";
						break;
					case 7:
						devuelto="Нидерланды";
						break;
					case 8:
						devuelto="Nederland";
						break;
					case 9:
						devuelto="Holanda";
						break;
					case 10:
						devuelto="Hollandia";
						break;
					case 11:
						devuelto="Holanda";
						break;
					case 12:
						devuelto="Niderlandy";
						break;
					case 13:
						devuelto="Nizozemsko";
						break;
					case 14:
						devuelto="Ολλανδία";
						break;
					case 15:
						devuelto="Холандија";
						break;

				}
				
				return devuelto;
			}
			// Key "Republica Checa" has no accent, while Portuguese and Brazilian return the
			// accented "República Checa"; index 12 gives the one-word "Czechy".
			if (circuito.Equals("Republica Checa"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Czech Republic";
						break;
					case 1:
						devuelto="Republica Checa";
						break;
					case 2:
						devuelto="République tchèque";
						break;
					case 3:
						devuelto="Repubblica Ceca";
						break;
					case 4:
						devuelto="Tschechische Republik";
						break;
					case 5:
						devuelto="Češka";
						break;
					case 6:
						devuelto="Çek Cumhuriyeti";
						break;
					case 7:
						devuelto="Чешская республика";
						break;
					case 8:
						devuelto="Tsjechische Republiek";
						break;
					case 9:
						devuelto="República Checa";
						break;
					case 10:
						devuelto="Cseh Köztársaság";
						break;
					case 11:
						devuelto="República Checa";
						break;
					case 12:
						devuelto="Czechy";
						break;
					case 13:
						devuelto="Česká republika";
						break;
					case 14:
						devuelto="Δημοκρατία τηςΤσεχίας";
						break;
					case 15:
						devuelto="Чешка";
						break;

				}
				
				return devuelto;
			}
			// Key "Portugal" is the last one tested. It comes back unchanged for columns 0, 1, 2,
			// 4, 5, 8, 9 and 11, while index 3 gives "Portogallo".
			if (circuito.Equals("Portugal"))
			{
				switch(indiceIdioma)
					{
					case 0:
						devuelto="Portugal";
						break;
					case 1:
						devuelto="Portugal";
						break;
					case 2:
						devuelto="Portugal";
						break;
					case 3:
						devuelto="Portogallo";
						break;
					case 4:
						devuelto="Portugal";
						break;
					case 5:
						devuelto="Portugal";
						break;
					case 6:
						devuelto="Portekiz";
						break;
					case 7:
						devuelto="Португалия";
						break;
					case 8:
						devuelto="Portugal";
						break;
					case 9:
						devuelto="Portugal";
						break;
					case 10:
						devuelto="Portugália";
						break;
					case 11:
						devuelto="Portugal";
						break;
					case 12:
						devuelto="Portugalia";
						break;
					case 13:
						devuelto="Portugalsko";
						break;
					case 14:
						devuelto="Πορτογαλία";
						break;
					case 15:
						devuelto="Португалија";
						break;

				}
				
				return devuelto;
			}

			
			// Reached only when no key matched. The argument is returned as given, so unknown
			// names, different capitalisation and accented variants such as "Japón" all pass
			// through untranslated.
			return circuito;

		}
		
		
		//devuelve el indice que indica qué lenguaje está seleccionado
		public int getIndiceIdioma(){
			// Returns the field as last written, either by a setter or directly, since it is
			// public. The setters only write 0 to 16, and only 0 to 15 have translations in
			// convertirCircuito.
			return indiceIdioma;
		}



	}
}
