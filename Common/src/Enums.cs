/*
 * Declares enums for raft place and raft states, cash desk kinds, payment and payout kinds, role
 * flags, queue states, sale document kinds, absence views and the numeric Topics codes. Most use
 * implicit numbering from 0 in declaration order, so the first member is also the value of any
 * unset field, and inserting a member shifts every later value. PaymentTypes, PersonType and
 * Topics set their numbers explicitly. Enums marked with TypeConverter attach
 * EnumDescriptionTypeConverter and give each member Description text.
 */
using System;
using System.ComponentModel;
using Common.Helpers;

namespace Common;

/// <summary>
/// Reservation is 0 and therefore the default, while New is 2.
/// </summary>
public enum AvailableRaftPlaceStatus
{
    Reservation,
    Sold,
    New
}

/// <summary>
/// Closed is 0, so an unset field reads as Closed. New comes last at 3.
/// </summary>
public enum AvailableRaftStatus
{
    Closed,
    Active,
    Blocked,
    New
}

/// <summary>
/// KASA is 0, so User.CashType defaults to KASA. SELF is 1 and SELFTOUROPERATOR is 2.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum CashDeskType
{
    [Description("Kasa - okienko")]
    KASA,
    [Description("Odprawa z online")]
    SELF,
    [Description("Odprawa  - TourOperator")]
    SELFTOUROPERATOR
}

/// <summary>
/// Header is 0 and Items is 1. The trailing comma is legal and adds no member.
/// </summary>
public enum InvoiceCorrectionType
{
    Header,
    Items,
}

/// <summary>
/// None is 0, so an unset value reads as None rather than New.
/// </summary>
public enum OverdueState
{
    None,
    New,
    Used
}

/// <summary>
/// Implicit values run from Cash 0 to Cashback 5. The Description before the blank line still
/// applies to Cashback.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum PaymentMethods
{
    [Description("Gotówka")]
    Cash,
    [Description("Karta")]
    Card,
    [Description("Online")]
    Online,
    [Description("Przelew")]
    BankTransfer,
    [Description("Gótówka/Karta")]
    CashAndCard,
    [Description("Cashback")]

    Cashback
 }

/// <summary>
/// Numbered from 1, unlike PaymentMethods, so values don't line up between the two: casting
/// PaymentTypes.Cash (1) to PaymentMethods yields Card. Default 0 matches no member.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum PaymentTypes
{
    [Description("Gotówka")]
    Cash = 1,
    [Description("Karta")]
    Card =2,
    [Description("Przelew")]
    Transfer=3
}

/// <summary>
/// Cash is 0, but BankTransfer is 1 here, while BankTransfer in PaymentMethods and Transfer in
/// PaymentTypes are both 3.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum PayoutTypes
{
    [Description("Gotówka")]
    Cash,
    [Description("Przelew")]
    BankTransfer
}


/// <summary>
/// Each member is a separate bit, so roles combine. For example, KASJER | SKANER is 9, and its
/// ToString gives "KASJER, SKANER". Test membership with HasFlag or a bitwise and. Zero means no
/// role and has no name. A new member needs the next free power of two, 256.
/// </summary>
[Flags]
public enum PersonType
{
    KASJER = 1,
    DYSPOZYTOR = 2,
    KADRY = 4,
    SKANER = 8,
    DISPLAY = 16,
    DYSPOZYTORW = 32,
    NIZNE = 64,
    WYZNE = 128

}

/// <summary>
/// Implicit numbering puts New at 2, so an unset status is Cash (0), not New. Partner is 5.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum QueueRaftStatus
{
    [Description("W kasie")]
    Cash,
    [Description("Anulowana")]
    Canceled,
    [Description("Nowa")]
    New,
    [Description("Do spływu")]
    ToSail,
    [Description("Spłyneła")]
    Sailed,
    [Description("Dla partnerów")]
    Partner
}


/// <summary>
/// An unset status is Current (0), not New (2). Closed is 3.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum QueueStatus
{
    [Description("Aktualna")]
    Current,
    [Description("Anulowana")]
    Canceled,
    [Description("Nowa")]
    New,
    [Description("Zakończona")]
    Closed
}

/// <summary>
/// Person is 0, Bicycle 1 and Luggage 2. The trailing comma adds nothing.
/// </summary>
public enum RaftPlaceType
{
    Person,
    Bicycle,
    Luggage,
}

/// <summary>
/// Add is 0 and so the default. Remove is 1.
/// </summary>
public enum RaftUpdateStatus
{
    Add,
    Remove
}

/// <summary>
/// Ten implicit values run from RECEIPT 0 to CB 9. The declaration order fixes each number.
/// </summary>
public enum SaleDocumentTypes
{
    RECEIPT, //Paragon
    INVOICE, //Faktura
    ONLINE,  //Online
    KP,  //Przychodowy dowód
    KW,  //Rozchodowy dowód
    WDB, //Wypłata z banku
    CORRECTION, //Korekta do paragon
    KWZ, //Korekta do faktura
    PLAT, //Płatność do faktury
    CB //Cashback
}

/// <summary>
/// Absence is 0 through Sailed 3, and each member has Description text.
/// </summary>
[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum ShowTypeAbsence
{
    [Description("Wszystkie")]
    Absence,
    [Description("Pzryznane")]
    Granted,
    [Description("Wystawione")]
    SetToSail,
    [Description("Wypłynięte")]
    Sailed
}

/// <summary>
/// Explicit codes run from 1 to 276 with one gap: InvoiceToReceipt is 46 and GetInvoice is 48, so
/// 47 has no member. Zero is unnamed too, so Enum.IsDefined is false for both default(Topics) and
/// (Topics)47. Because every value is explicit, moving lines keeps the codes, but editing a number
/// changes it. A member added after the last one without a value takes 277. Codes from
/// TaxRafterSettlementReport (256) upward don't fit in one byte.
/// </summary>
public enum Topics
{
    Authorize=1,
    Rafts=2,
    ActiveCashes=3,
    ProductCatalog =4,
    ReservePlace=5,
    ReservePlaceByCount=6,
    ReservePlaceProductsAndByCount =7,
    CancelReservations=8,
    CancelReservationByPlace=9,
    CancelReservationItems=10,
    CancelAllReservationByCashAndPerson=11,
    BlockRafts=12,
    UnBlockRafts=13,
    SendRaftToCash = 14,
    Logout=15,
    SendRaftsToDispositor=16,
    SendToTrip=17,
    CustomerAdd=18,
    CustomerUpdate=19,
    CustomerSearch=20,
    CreateTransactionWithReceipt=21,
    CreateTransactionWithInvoice=22,
    CreateTransactionWithOnlineReceipt=23,
    CreateTransactionWithReceiptAndInvoice=24,
    GetInvoicePdf=25,
    GetReceipt=26,
    CancelReceipt=27,
    SetReceiptAsPrinted=28,
    SetReceiptAsFiscalizedPrinted=29,
    GetOnlineReceiptWithTickets=30,
    CreateCashReceiptDocument = 31,
    CreateCashDisbursementToBankDocument = 32,
    CreateCashDisbursementDocument = 33,
    CashReceiptSearch = 34,
    GetCashReceipt = 35,
    CashDisbursementSearch = 36,
    GetCashDisbursement = 37,
    CashDisbursementToBankSearch = 38,
    GetCashDisbursementToBank = 39,
    CreateCashReport =40,
    GetCashReport =41,
    CashReportSearch = 42,
    InvoiceSearch = 43,
    ReceiptSearch = 44,
    OnlineSearch = 45,
    InvoiceToReceipt=46,
    GetInvoice=48,
    CreateInvoiceCorrectionHeader = 49,
    CreateInvoiceCorrectionItems=50,
    CancelInvoice = 51,
    UpdateInvoiceCorrectionHeader=52,
    UpdateInvoiceCorrectionItems=53,
    UpdateInvoice = 54,
    InvoicePaymentsRespose = 55,
    AddPaymentToInvoice=56,
    AddCashReturnToInvoice=57,
    GetSaleReportByCash=58,
    GenerateRafterReport=59,
    GetAllCashesiers=60,
    SearchRaftersForReport=61,
    GetSaleReportByCashier=62,
    GetAllCashes=63,
    CancelOnlineReceipt=64,
    GetOnlineReceipt=65,
    RemoveLastCashReport=66,
    GetOccupancyRaftReport=67,
    GetRaftCountPerDayReport=68,
    GetOtherTicketsForOnline=69,
    GetOtherTicketsForReceipt=70,
    GetOtherTicketsForInvoice=71,
    SearchCustomersForReport=72,
    GenerateCustomerReport=73,
    AuthorizeDipatcher=74,
    RaftsList=75,
    GetBaseRaft=76,
    GetQueueTemplates=77,
    GetAllRafters=78,
    AddQueueTemplate=79,
    UpdateQueueTemplate=80,
    DeleteQueueTemplate=81,
    ChangeStateQueueTemplate=82,
    SearchQueues=83,
    CheckRoundExists=84,
    CreateNewQueue=85,
    GetQueue=86,
    AddRaftsFromQueueToRound=87,
    AddRaftToQueue=88,
    UpdateRaftInQueue=89,
    DeleteRaftFromQueue=90,
    SentQueueRaftToCashes=91,
    SetRaftersAsAbsent=92,
    SetRaftersAsFree=93,
    MoveAbsentRaftersToFree=94,
    MoveFreeRaftersToAbsent=95,
    LinkFreeRafters=96,
    UpdateRound=97,
    RemoveRound=98,
    CloseRound=99,
    CopyRound=100,
    MoveRaftsInRound=101,
    SetQueueRaftAsSailed=102,
    GetRoundReport=103,
    CreateRaft=104,
    UpdateRaft=105,
    SearchRafters=106,
    DeleteRaft=107,
    GetGroupList=108,
    GetRaftersByGroup=109,
    DeleteGroup=110,
    UpdateGroup=111,
    CreateGroup=112,
    GetGroup=113,
    AssignRaftersToGroup=114,
    AddRafter=115,
    DeleteRafter=116,
    GetRafter=117,
    UpdateRafter=118,
    SearchRafterExcusedAbsence=119,
    GetAbsenceReasons=120,
    AddExcusedAbsence=121,
    CheckExistsExcusedAbsence=122,
    GetExcusedAbsence=123,
    UpdateExcusedAbsence=124,
    DeleteExcusedAbsence=125,
    InsertOverdueRafters=126,
    GetOverdueForMovingToFree=127,
    MoveRafterOverdueToFree=128,
    GetOverdueRaftsInCurrentQueue=129,
    SentRaftOrdersToWeb=130,
    SentQueueToWeb=131,
    GetQueueRaft=132,
    UpdateComplementQueueRaft=133,
    GetRafterSailCountReport = 134,
    CancelAllReservationsByCash = 135,
    QueueRaftItems = 136,
    ReloadQueue=137,
    SentRaftToNizne=138,
    ReturnRaftFromNizne=139,
    GetReviewCashReport=140,
    SearchCompanyInGus=141,
    SearchProforma=142,
    CancelProForma=143,
    GetProformaPdf=144,
    GetAllProductsForDay=145,
    CreateProfomatInvoice=146,
    GetProforma=147,
    UpdateProformaInvoice=148,
    GetBaseActiveQueueTemplates=149,
    GetBaseActiveQueueTemplateRafts=150,
    SearchAbsencesForRafteByDateRange=151,
    AddAbsencesForRafterByDateRange = 152,
    SearchRafterUsedZus=153,
    RemoveOverdueFromQueue=154,
    SearchActiveOverdues=155,
    InsertOverdueToQueue=156,
    SearchCashback=157,
    AuthorizeStaffManager=158,
    SearchRaftersExtended=159,
    AddRafterExtended=160,
    GetRafterExtended=161,
    UpdateRafterExtended=162,
    SearchRafterPayouPricelist =163,
    AddRafterSalaryPricelist=164,
    DeleteRafterSalaryPricelist=165,
    GetRafterSalaryPricelist=166,
    UpdateRafterSalaryPricelist=167,
    GetSalaryList=168,
    DeleteSalaryListItem=169,
    CreateNewSalaryList=170,
    UpdateSalaryList=171,
    GetSalaryListItem=172,
    GetSalaryListWithItems=173,
    SearchRaftersForSalaryList=174,
    ImportRaftersToSalaryList=175,
    GetCurrentSalaryPricelist=176,
    AddRafterSalaryItem=177,
    GetRafterSalaryItem=178,
    UpdateRafterSalaryItem=179,
    DeleteRafterSalaryItem=180,
    DeleteAllRafterSalaryItems=181,
    GenerateInvoicesForRafterSalaryList=182,
    GenerateInvoicesForRafterByPayoutIds=183,
    GetInvoicesForRafterSalaryList=184,
    GetInvoicesForRafterBySalaryIds=185,
    GetRafterInvoicesByIds=186,
    DeleteRafterInvoice=187,
    GetRafterInvoices=188,
    GetSalaryListWithFullItems=189,
    GetRafterSalaryReport=190,
    GetSalaryReport=191,
    GetSalaryListWithFullItemsByIds=192,
    GetOnlineTicketByNumber=193,
    GetSalesRecord=194,
    GetSalesRecordByIds=195,
    GetSalesRecordList=196,
    GetIncomeStatement=197,
    SaveExportFakirConfiguration=198,
    GetExportFakirConfiguration=199,
    GetPayoutsToExportToFakir=200,
    SaveExportFakirCashReportConfiguration=201,
    GetExportFakirCashReportConfiguration=202,
    GetCashReportByAuditor=203,
    SearchCashReportByAuditor=204,
    GetCashReportsToExport=205,
    SellerOrderList=206,
    SellerOrderDetail=207,
    SentQueueRaftToPartners=208,
    ReturnQueueRaftFromPartner=209,
    AuthorizeScanner=210,
    VerifySellerOrderByCode=211,
    ReserveSellerOrder=212,
    AuthorizeDisplay=213,
    GetQueueStat=214,
    GetRafterByQueueRaftPosition=215,
    GetActiveRafterOverdues=216,
    SetRafterInQueueAsOverdue=217,
    UnSetRafterInQueueAsOverdue=218,
    ReserveSellerOrderWithRaftsPlaces=219,
    DeleteAbsenceType=220,
    GetAbsenceTypesList=221, 
    CreateAbsenceType=222,
    UpdateAbsenceType=223,
    GetAbsenceType=224,
    MoveReservedPlaces=225,
    CancelReservationByPlaceList=226,
    ScanOnlineTicket = 227,
    SetOnlineTicketAsInProgress=228,
    CancelOnlineTicketAsInProgress=229,
    SearchRafterEcxuses=230,
    AddExcuse=231,
    GetExcuse=232,
    UpdateExcuse=233,
    DeleteExcuse=234,
    SearchRaftersForAbsenceAndOverdueReport=235,
    InvoiceIdsSearch = 236,
    GenerateRafetrAbsencesAndOverdueReport = 237,
    AddGroupExcusedAbsence = 238,
    RaftsToSail = 239,
    AuthorizeWaterDispatcher = 240,
    AuthorizeWyzne = 241,
    GetWyzneRaftList = 242,
    UpdateComplementWyzne = 243,
    GetRaftListFromWyzne = 244,
    ChangeOwnPassword = 245,
    SearchRafterCashTransfer = 246,
    CreateRafterCashTransfer = 247,
    GetRafterCashTransfer = 248,
    UpdateRafterCashTransfer = 249,
    DeleteRafterCashTransfer = 250,
    SearchRafterBankTransfer = 251,
    CreateRafterBankTransfer = 252,
    GetRafterBankTransfer = 253,
    UpdateRafterBankTransfer = 254,
    DeleteRafterBankTransfer = 255,
    TaxRafterSettlementReport = 256,
    SentQueueRaftToCashFromWyzne=257,
    GetWyzneDetailRaft=258,
    ImportRaftersFromNizneToSalaryList=259,
    ImportRafterToSalaryListFromNizne=260,
    AuthorizeNizne=261,
    SearchRaftersForSalaryListFromNizne=262,
    SearchRafterToImportFromNizne=263,
    TaxRafterSettlementByMonthReport = 264,
    SearchAdvanceInvoice =265,
    CreateAdvanceInvoice=266,
    GetVatRates=267,
    GetAdvanceInvoicePdf=268,
    SearchAdvanceInvoicesForEndInvoice=269,
    UpdateAdvanceInvoice=270,
    SetAdvanceReceiptAsFiscalizedPrinted=271,
    GetAdvanceReceipt=272,
    CreateAdvanceInvoiceCorrectionHeader=273,
    CreateAdvanceInvoiceCorrectionItems=274,
    UpdateAdvanceInvoiceCorrectionHeader=275,
    UpdateAdvanceInvoiceCorrectionItems=276,
}
