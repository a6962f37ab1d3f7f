namespace Gallatro.Emcs.Common.Common
{
	using System;
	using Enums;

	/// <summary>
	/// Each member maps a process parameter to the name given by its EnumString attribute;
	/// IsFirstTime (46) carries none, so anything that resolves names through that attribute has
	/// nothing to find for it. Numeric values run without gaps from 0 to 71, and
	/// IsValidateAfterImportRequired and IsRiskAnalysisRequired use a WF_ prefix that their member
	/// names lack. Two members are marked Obsolete, so using them raises a compiler warning, yet
	/// their values stay reserved. A new parameter takes the next free number and its own distinct
	/// string, because a reused number or string would make two parameters indistinguishable.
	/// </summary>
	public enum ProcessManagerInputValuesType
	{
		/// <summary>
		/// Wartość przechowywana w tym parametrze jest identyfikatorem komunikatu, na podstawie którego
		/// został uruchomiony proces.
		/// </summary>
		[EnumString("MSG_ID")]
		MessageId = 0,

		/// <summary>
		/// Informacja czy wyciągać z bazy wiadomości OSOZ w stronie nadrzędnej do procesu.
		/// Jeżeli wartość = 1, reakcje w krokach, gdzie IsWaitForOsozReleaseResult = 1
		/// będą przyjmowane jako success.
		/// </summary>
		[EnumString("IS_WAIT_FOR_OSOZ_RELEASE_RESULT_SUCCESS")]
		IsWaitForOsozReleaseResultSuccess = 1,

		/// <summary>
		/// Informacja czy wyciągać z bazy wiadomości OSOZ w stronie nadrzędnej do procesu.
		/// </summary>
		[EnumString("IS_WAIT_FOR_OSOZ_RELEASE_RESULT")]
		IsWaitForOsozReleaseResult = 2,

		/// <summary>
		/// Informacja, czy w procesie ma być wykonany krok, gdzie oczekiwane jest zdarzenie użytkownika
		/// dotyczące aktualizacji danych użytkownika.
		/// </summary>
		[EnumString("IS_WAIT_FOR_TRADER_INFO_UPDATE_REQUIRED")]
		[Obsolete("Product Backlog Item 61922: Dodanie zadania aktualizacji interfejsów komunikacyjnych w eDD")]
		IsWaitForTraderInfoUpdateRequired = 3,

		/// <summary>
		/// Nazwa parametru przechowującego wartość statusu przypisywanego zadaniu.
		/// </summary>
		[EnumString("USER_TASK_NEW_STATUS")]
		UserTaskNewStatus = 4,

		/// <summary>
		/// Informacja czy ma być wyslany odpowiedni komunikat do podmiotu.
		/// </summary>
		[EnumString("IS_NOTIFY_RECIPIENT_REQUIRED")]
		IsNotifyRecipientRequired = 5,

		/// <summary>
		/// Identyfikator przemieszczenia.
		/// Parametr dostępny w kroku CHANGE_USER_TASK i CREATE_FOLLOW_UP_USER_TASK.
		/// </summary>
		[EnumString("MOVEMENT_ID")]
		MovementId = 6,

		/// <summary>
		/// Wiadomość, na której wykorzystana zostanie opcja odpowiadania na komunikat lub korygowania komunikatu.
		/// </summary>
		[EnumString("REQUEST_MESSAGE_ID")]
		RequestMessageId = 7,

		/// <summary>
		/// Flaga informująca, czy należy wysłać IE824 przypominający o wysłaniu e-AD
		/// </summary>
		[EnumString("TIM_EAD_SEND_REMINDER")]
		TimEadSendReminder = 8,

		/// <summary>
		/// Informacja, czy w procesie ma być wykonany krok, gdzie oczekiwane jest wskazanie statusu w którym
		/// znajduje się przemieszczenie.
		/// </summary>
		[EnumString("IS_WAIT_FOR_RESPONSE_STATUS_REQUIRED")]
		IsWaitForResponseStatusRequired = 9,

		/// <summary>
		/// CCNG response status
		/// </summary>
		[EnumString("RESPONSE_STATUS")]
		ResponseStatus = 10,

		/// <summary>
		/// Id of message awaiting for result
		/// </summary>
		[EnumString("RESULT_MESSAGE_ID")]
		ResultMessageId = 11,

		/// <summary>
		/// Kwota do zwolnienia.
		/// </summary>
		[EnumString("AMOUNT_TO_RELEASE")]
		AmountToRelease = 12,

		/// <summary>
		/// PBI 67309: Informacja, czy wysłać IE813 do dotychczasowego odbiorcy
		/// </summary>
		[EnumString("SEND_IE_813_TO_FORMER_CONSIGNEE")]
		SendIe813ToFormerConsignee = 13,

		/// <summary>
		/// PBI 67310: Informacja, czy wysłać IE813 do niezmienionego odbiorcy
		/// </summary>
		[EnumString("SEND_IE813_TO_UNCHANGED_CONSIGNEE")]
		SendIE813ToUnchangedConsignee = 14,

		/// <summary>
		/// PBI 67309: Informacja, czy wysłać IE803 do dotychczasowego odbiorcy
		/// </summary>
		[EnumString("SEND_IE_803_TO_FORMER_CONSIGNEE")]
		SendIe803ToFormerConsignee = 15,

		/// <summary>
		/// PBI 67311: Informacja, czy wysłać IE801 do nowego przeznaczenia
		/// </summary>
		[EnumString("SEND_IE_801_TO_NEW_CONSIGNEE")]
		SendIe801ToNewConsignee = 16,

		/// <summary>
		/// PBI 67311: Informacja czy nastąpiła zmiana państwa członkowskiego przeznaczania
		/// </summary>
		[EnumString("IS_CHANGE_OF_DESTINATION_MEMBER_STATE")]
		IsChangeOfDestinationMemberState = 17,

		/// <summary>
		/// PBI 67311: Informacja czy nastąpiła zmiana odbiorcy
		/// </summary>
		[EnumString("IS_CHANGE_OF_CONSIGNEE")]
		IsChangeOfConsignee = 18,

		/// <summary>
		/// PBI 67311: Informacja czy należy przeprowadzić ponowną analizę ryzyka
		/// </summary>
		[EnumString("IS_NEW_RISK_ANALYSIS_NEEDED")]
		IsNewRiskAnalysisNeeded = 19,

		/// <summary>
		/// PBI 67313: Informacja czy należy sprawdzić decyzję po analizie ryzyka
		/// </summary>
		[EnumString("IS_NEW_RISK_ANALYSIS_DEC_NEEDED")]
		IsNewRiskAnalysisDecisionNeeded = 20,

		/// <summary>
		/// PBI 67309: Kod typu przeznaczenia (tylko SAD)
		/// </summary>
		[EnumString("FORMER_DESTINATION_TYPE_CODE")]
		FormerDestinationTypeCode = 21,

		/// <summary>
		/// PBI 67309: Adresat wiadomości do dotychczasowego odbiorcy
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_MSG_RECIPIENT")]
		FormerConsigneeMsgRecipient = 22,

		/// <summary>
		/// PBI 67309: Adres email do wysłania wiadomości IE803
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_MSG_EMAIL")]
		FormerConsigneeMsgEmail = 23,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - identyfikacja
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_IDENTIFICATION")]
		FormerConsigneeIdentification = 24,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - nazwa
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_NAME")]
		FormerConsigneeName = 25,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - nazwa ulicy
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_STREET_NAME")]
		FormerConsigneeStreetName = 26,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - numer ulicy
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_STREET_NUMBER")]
		FormerConsigneeStreetNumber = 27,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - kod pocztowy
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_POSTCODE")]
		FormerConsigneePostcode = 28,

		/// <summary>
		/// PBI 67309: Dotychczasowy odbiorca - SAD - miejscowość
		/// </summary>
		[EnumString("FORMER_CONSIGNEE_CITY")]
		FormerConsigneeCity = 29,

		/// <summary>
		/// Id wniosku OSOZ
		/// </summary>
		[EnumString("OSOZ_REQUEST_ID")]
		OsozRequestId = 30,

		/// <summary>
		/// Url do wywołania ws-feedback koordynacji
		/// </summary>
		[EnumString("OSOZ_FEEDBACK_WS_URL")]
		OsozFeedbackWsUrl = 31,

		/// <summary>
		/// Id zadania użytkownika: Powtórna walidacja zgłoszenia
		/// </summary>
		[EnumString("VALIDATE_AFTER_IMPORT_USER_TASK_ID")]
		ValidateAfterImportUserTaskId = 32,

		/// <summary>
		/// SEED: zakończono powtórną walidację zgłoszenia i nie wystąpiły błędy
		/// </summary>
		[EnumString("WF_IS_VALIDATE_AFTER_IMPORT_REQUIRED")]
		IsValidateAfterImportRequired = 33,

		/// <summary>
		/// SEED: zakończono zadanie i potrzebne są wyjaśnienia zobowiązania zabezpieczenia
		/// </summary>
		[EnumString("IS_GUARANTEE_EXPLANATION_AFTER_IMPORT_REQUIRED")]
		IsGuaranteeExplanationAfterImportRequired = 34,

		/// <summary>
		/// OSOZ: wynik dekodowania zawiera informację, że wymagana jest koordynacja
		/// W procesie SEED czy została zakończona powtórna walidacja
		/// W procesie OSOZ czy należy wykonać procedurę koordynacji (ryzyko)
		/// </summary>
		[EnumString("WF_IS_RISK_ANALYSIS_REQUIRED")]
		IsRiskAnalysisRequired = 35,

		/// <summary>
		/// SEEDPL: Informuje czy przyszedł status z OSOZ, zawierający informację o podjętych działaniach
		/// kontrolnych.
		/// </summary>
		[EnumString("WAS_PL814_SENT")]
		WasPl814Sent = 36,

		/// <summary>
		/// OSOZPL: Informuje czy na obecnym etapie istnieje message_id PL814 z poprzedzającymi działaniami
		/// kontrolnymi.
		/// </summary>
		[EnumString("PRECEDING_PL814_MSG_ID")]
		PrecedingPL814MsgId = 37,

		/// <summary>
		/// OSOZPL: Informuje czy istnieje miejsce docelowe do kontroli
		/// </summary>
		[EnumString("IS_PLACE_OF_DELIVERY_CONTROL_POSSIBLE")]
		IsPlaceOfDeliveryControlPossible = 38,

		/// <summary>
		/// Wskazuje datę przyjęcia wymaganą do prowadzenia przez służby kontroli ograniczonej
		/// </summary>
		[EnumString("CONTROL_DECISION_START_DATE")]
		ControlDecisionStartDate = 39,

		/// <summary>
		/// Wskazuje datę przyjęcia do przetwarzania
		/// </summary>
		[EnumString("MESSAGE_PROCESSING_START_DATE")]
		MessageProcessingStartDate = 40,

		/// <summary>
		/// Wskazuje informację o otrzymanej odpowiedzi z systemu ZISAR
		/// </summary>
		[EnumString("WF_ZISAR_RESP")]
		WfZisarResp = 41,

		/// <summary>
		/// Informacja czy obecna iteracja obsługuje odebrany IE814 z wynikiem kontroli ograniczonej
		/// </summary>
		[EnumString("WF_IS_WFUTR_814_CONTROL_RESULT")]
		IsWFUTR814ControlResult = 42,

		/// <summary>
		/// Informacja czy obecna iteracja obsługuje odebrany IE815 z wynikiem kontroli
		/// </summary>
		[EnumString("WF_IS_WFUTR_815_CONTROL_RESULT")]
		IsWFUTR815ControlResult = 43,

		/// <summary>
		/// Informacja czy obecna iteracja obsługuje aktualizację danych w systemie SEED
		/// </summary>
		[EnumString("WF_IS_WFUTR_SEED_UPDATE")]
		[Obsolete("Product Backlog Item 61922: Dodanie zadania aktualizacji interfejsów komunikacyjnych w eDD")]
		IsWFUTRSEEDUpdate = 44,

		/// <summary>
		/// ID procesu który pierwotnie uruchomił proces główny dla bieżącego przemieszczenia.
		/// </summary>
		[EnumString("PROC_ID")]
		ProcessId = 45,

		/// <summary>
		///Parametr informujący czy jest to pierwsza iteracja w sekwencji wykonywanych kroków
		/// </summary>
		IsFirstTime = 46,

		/// <summary>
		/// Flaga, która informuje czy przemieszczane towary podlegają transportowi następczemu.
		/// </summary>
		[EnumString("IS_TRANSHIPMENT")]
		IsTranshipment = 47,

		/// <summary>
		/// Flaga, która mówi czy przemieszczenia powiązane powinny być używane.
		/// </summary>
		[EnumString("USE_RELATED_MVMTS")]
		UseRelatedMvmts = 48,

		/// <summary>
		/// Lista identyfikatorów powiązanych przemieszczeń.
		/// </summary>
		[EnumString("RELATED_MVMT_IDS")]
		RelatedMvmtIds = 49,

		/// <summary>
		/// Parametr do decyzji routingu czy miejsce wysyłki jest w kraju
		/// </summary>
		[EnumString("IS_PLACEOFDISPATCH_DOMESTIC")]
		IsPlaceofdispatchDomestic = 50,

		/// <summary>
		/// Parametr do decyzji routingu czy miejsce docelowe jest w kraju
		/// </summary>
		[EnumString("IS_PLACEOFDELIVERY_DOMESTIC")]
		IsPlaceofdeliveryDomestic = 51,

		/// <summary>
		/// Parametr wskazujący na odbiorcę wiadomości z działaniami kontrolnymi do podmiotu odbiorcy
		/// </summary>
		[EnumString("CONSIGNEE_MSG_RECIPIENT")]
		ConsigneeMsgRecipient = 52,

		/// <summary>
		/// Parametr wskazujący na odbiorcę wiadomości z działaniami kontrolnymi do podmiotu wysyłającego
		/// </summary>
		[EnumString("CONSIGNOR_MSG_RECIPIENT")]
		ConsignorMsgRecipient = 53,

		/// <summary>
		/// Parametr przechowujący nazwę tabeli przemieszczeń.
		/// Używany w przypadku, gdy istnieje potrzeba wykorzystania różnych tabel przy operacjach na danych,
		/// w szczególności wierszy.
		/// </summary>
		[EnumString("MOVEMENTS_TABLE_NAME")]
		MovementsTableName = 54,

		/// <summary>
		/// Parametr przechowujący nazwę tabeli produktów.
		/// Używany w przypadku, gdy istnieje potrzeba wykorzystania różnych tabel przy operacjach na danych,
		/// w szczególności wierszy.
		/// </summary>
		[EnumString("PRODUCTS_TABLE_NAME")]
		ProductTableName = 55,

		/// <summary>
		/// Parametr mówiący czy wykonanie kroku ma czekać na odbiór IE801
		/// </summary>
		[EnumString("WAIT_FOR_IE801")]
		WaitForIe801 = 56,

		/// <summary>
		/// Parametr mówiący czy należy wstawić IE717 do bazy danych
		/// </summary>
		[EnumString("INSERT_IE_717")]
		InsertIe717 = 57,

		/// <summary>
		/// Parametry IE807
		/// </summary>
		[EnumString("IE807_PARAMS")]
		Ie807Params = 58,

		/// <summary>
		/// Flaga informująca, czy kontynuować proces
		/// </summary>
		[EnumString("CONTINUE")]
		Continue = 59,

		/// <summary>
		/// Typy zadań, które mają być obsłużone w kroku oczekiwania na ich przetworzenie
		/// </summary>
		[EnumString("USER_TASK_WAIT_TYPES")]
		UserTaskWaitTypes = 60,

		/// <summary>
		/// Wskazuje na krok w procesie, do którego należy przejść po przetworzeniu zadania użytkownika
		/// </summary>
		[EnumString("USER_TASK_WAIT_NEXT_STEP")]
		WaitForUserTaskNextStep = 61,

		/// <summary>
		/// Wskazuje czy wymagane jest zadanie użytkownika dla decyzji kontrolnej
		/// </summary>
		[EnumString("CONTROL_DECISION_WFUT_REQUIRED")]
		ControlDecisionWFUTRequired = 62,

		/// <summary>
		/// Lista przetworzonych zadań
		/// </summary>
		[EnumString("PROCESSED_USER_TASKS")]
		ProcessedUserTasks = 63,

		/// <summary>
		/// Identyfikator dokumentu dostawy
		/// </summary>
		[EnumString("DELIVERY_DOCUMENT_ID")]
		DeliveryDocumentId = 64,

		/// <summary>
		/// Typy podmiotów SEED
		/// </summary>
		[EnumString("SEED_TRADER_TYPES")]
		SeedTraderTypes = 65,

		/// <summary>
		/// Realizowany proces dotyczy e-SAD
		/// </summary>
		[EnumString("IS_ESAD")]
		IsESad = 66,

		/// <summary>
		/// Numer zgłoszenia
		/// </summary>
		[EnumString("DECLARATION_NUMBER")]
		DeclarationNumber = 67,

		/// <summary>
		/// PBI 76531: SEED: potrzebne są wyjaśnienia zobowiązania zabezpieczenia składowania
		/// </summary>
		[EnumString("IS_STORAGE_GUARANTEE_EXPLANATION_REQUIRED")]
		IsStorageGuaranteeExplanationRequired = 68,

		/// <summary>
		/// Kwota zabezpieczenia do wyjaśnienia
		/// </summary>
		[EnumString("AMOUNT_TO_EXPLAIN")]
		AmountToExplain = 69,

		/// <summary>
		/// Id timera
		/// </summary>
		[EnumString("TIMER_ID")]
		TimerId = 70,

		/// <summary>
		/// Parametr oznaczający, czy należy wysłać wynik ZISAR z oceny ryzyka
		/// </summary>
		[EnumString("SEND_ZISAR_RESULT_ASSESS_RISK")]
		SendZisarResultAssessRisk = 71,
	}
}
