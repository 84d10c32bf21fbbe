#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules {

  #region Enums
  /// <summary>
  /// Триггер
  /// </summary>
  public enum RuleTriggerType {
    /// <summary>
    /// Ошибка
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Устройство потеряно
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_LOST")] DeviceLost = 1,
    /// <summary>
    /// Устройство восстановлено
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_RECOVERED")] DeviceRecovered = 2,
    /// <summary>
    /// Начат резерв
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FAILOVER_STARTED")] FailoverStarted = 3,
    /// <summary>
    /// Закончен резерв
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FAILOVER_STOPPED")] FailoverStopped = 4,
    /// <summary>
    /// Ошибка обновления прошивки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FW_UPGRADE_FAILED")] FwUpgradeFailed = 5,
    /// <summary>
    /// Начало обновления прошивки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FW_UPGRADE_START")] FwUpgradeStart = 6,
    /// <summary>
    /// Успех обновления прошивки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FW_UPGRADE_SUCCESS")] FwUpgradeSuccess = 7,
    /// <summary>
    /// Завершено движение
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_MOTION_ENDED")] MotionEnded = 8,
    /// <summary>
    /// Начато движение
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_MOTION_STARTED")] MotionStarted = 9,
    /// <summary>
    /// Запись прервалась
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_RECORDING_INTERRUPTED")] RecordingInterrupted = 10,
    /// <summary>
    /// Запись возобновилась
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_RECORDING_RESUMED")] RecordingResumed = 11,
    /// <summary>
    /// Активен цифровой датчик
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DIGITAL_INPUT_ACTIVATED")] DigitalInputActivated = 12,
    /// <summary>
    /// Деактивен цифровой датчик
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DIGITAL_INPUT_DEACTIVATED")] DigitalInputDeactivated = 13,
    /// <summary>
    /// Лицензия истекла
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_EXPIRED")] LicenseExpired = 14,
    /// <summary>
    /// Скоро истечет срок действия лицензии
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_EXPIRY_SOON")] LicenseExpirySoon = 15,
    /// <summary>
    /// Сервер выключился ненормально
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_SERVER_SHUTDOWN_BAD")] ServerShutdownBad = 16,
    /// <summary>
    /// Сервер выключился нормально
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_SERVER_SHUTDOWN_NORMAL")] ServerShutdownNormal = 17,
    /// <summary>
    /// Сервер запущен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_SERVER_START")] ServerStart = 18,
    /// <summary>
    /// База данных восстановлена
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DB_RECOVERED")] DbRecovered = 19,
    /// <summary>
    /// Ошибка отсылки email
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_EMAIL_ERROR")] EmailError = 20,
    /// <summary>
    /// Ошибка аппаратного обеспечения
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_HARDWARE_ERROR")] HardwareError = 21,
    /// <summary>
    /// Недостаточно ресурсов
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LOW_RESOURCES")] LowResources = 22,
    /// <summary>
    /// Удален сетевой интерфейс
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_NETWORK_REMOVED")] NetworkRemoved = 24,
    /// <summary>
    /// Добавлен сетевой интерфейс
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_NETWORK_ADDED")] NetworkAdded = 25,
    /// <summary>
    /// Началось резервное копирование
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_BACKUP_STARTED")] BackupStarted = 27,
    /// <summary>
    /// Закончилось резервное копирование
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_BACKUP_ENDED")] BackupEnded = 28,
    /// <summary>
    /// Ошибка резервного копирования
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_BACKUP_FAILED")] BackupFailed = 29,
    /// <summary>
    /// Ошибка инициализации хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_INIT_ERROR")] StorageInitError = 30,
    /// <summary>
    /// Мало свободного места в хранилище
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_LOW_DISK_SPACE")] StorageLowDiskSpace = 31,
    /// <summary>
    /// Ошибка записи в хранилище
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_WRITE_ERROR")] StorageWriteError = 32,
    /// <summary>
    /// Закончено обновление хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_UPGRADE_ENDED")] StorageUpgradeEnded = 33,
    /// <summary>
    /// Сбой обновления хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_UPGRADE_FAILED")] StorageUpgradeFailed = 34,
    /// <summary>
    /// Началось обновление хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_UPGRADE_STARTED")] StorageUpgradeStarted = 35,
    /// <summary>
    /// Закончено восстановление хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_RECOVERY_ENDED")] StorageRecoveryEnded = 36,
    /// <summary>
    /// Сбой восстановления хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_RECOVERY_FAILED")] StorageRecoveryFailed = 37,
    /// <summary>
    /// Началось восстановление хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_RECOVERY_STARTED")] StorageRecoveryStarted = 38,
    /// <summary>
    /// Ошибка тома хранилища
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_VOLUME_FAILED")] StorageVolumeFailed = 39,
    /// <summary>
    /// Том хранилища восстановлен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_VOLUME_RESTORED")] StorageVolumeRestored = 40,
    /// <summary>
    /// Событие внешнего плагина
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_EXTERNAL_PLUGIN")] ExternalPlugin = 41,
    /// <summary>
    /// Потеря пакетов
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PACKETS_LOST")] PacketsLost = 42,
    /// <summary>
    /// Пакеты восстановлены
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PACKETS_RECOVERED")] PacketsRecovered = 43,
    /// <summary>
    /// Закончилась запись
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_RECORDING_ENDED")] RecordingEnded = 44,
    /// <summary>
    /// Началась запись
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_RECORDING_STARTED")] RecordingStarted = 45,
    /// <summary>
    /// Распознан номер машины
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_PLATE_MATCH")] LicensePlateMatch = 46,
    /// <summary>
    /// Есть номер машины
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_PLATE_IN_SIGHT")] LicensePlateInSight = 47,
    /// <summary>
    /// Пропал номер машины
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_PLATE_OUT_OF_SIGHT")] LicensePlateOutOfSight = 48,
    /// <summary>
    /// Тревожное событие
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_TRIGGERED")] AlarmTriggered = 49,
    /// <summary>
    /// Прочитано тревожное событие
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_ACKNOWLEDGED")] AlarmAcknowledged = 50,
    /// <summary>
    /// Отказано в квитировании тревожного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_ACKNOWLEDGED_DENY")] AlarmAcknowledgedDeny = 51,
    /// <summary>
    /// Разрешено квитирование тревожного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_ACKNOWLEDGED_GRANT")] AlarmAcknowledgedGrant = 52,
    /// <summary>
    /// Автоматическое квитирование тревожного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_AUTOACKNOWLEDGED")] AlarmAutoacknowledged = 53,
    /// <summary>
    /// Тревожное событие назначено
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_ASSIGNED")] AlarmAssigned = 54,
    /// <summary>
    /// Alarm purged. The number 55 is what goes on the wire and the OriginalName string is the name
    /// used in JSON, so changing either one breaks decoding of data already written with this
    /// trigger; only the C# member name can change without effect on the wire. The numbers in this
    /// enum are not contiguous (23, 26, 130 and 136 have no member), so a new trigger can't get its
    /// number by counting members, and no existing number may be given to a different member. A C#
    /// enum can hold any int, so a switch over this type can still meet a value with no member here
    /// and needs a default branch.
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_PURGED")] AlarmPurged = 55,
    /// <summary>
    /// Снято назначение тревожного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ALARM_UNASSIGNED")] AlarmUnassigned = 56,
    /// <summary>
    /// Начало транзакции POS
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_TTX_TRANSACTION_STARTED")] TtxTransactionStarted = 57,
    /// <summary>
    /// Конец транзакции POS
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_TTX_TRANSACTION_ENDED")] TtxTransactionEnded = 58,
    /// <summary>
    /// Обнаружена операция из списка отслеживаемых
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_TTX_WATCH_ITEM_MATCH")] TtxWatchItemMatch = 59,
    /// <summary>
    /// Вход в систему пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_LOGIN")] UserLogin = 60,
    /// <summary>
    /// Выход из системы пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_LOGOUT")] UserLogout = 61,
    /// <summary>
    /// Подключено устройство пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_CONNECTED")] DeviceConnected = 62,
    /// <summary>
    /// Отключено устройство пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_DISCONNECTED")] DeviceDisconnected = 63,
    /// <summary>
    /// Поворотная камера активирована пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_PTZ_ACTIVATED")] UserPtzActivated = 64,
    /// <summary>
    /// Поворотная камера в режиме ожидания
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_PTZ_IDLE")] UserPtzIdle = 65,
    /// <summary>
    /// Настройка сервера пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SERVER_SETTING")] UserServerSetting = 66,
    /// <summary>
    /// Настройка устройства пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DEVICE_SETTING")] UserDeviceSetting = 67,
    /// <summary>
    /// Добавлена закладка пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_BOOKMARK_ADD")] UserBookmarkAdd = 68,
    /// <summary>
    /// Обновлена закладка пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_BOOKMARK_UPDATE")] UserBookmarkUpdate = 69,
    /// <summary>
    /// Удалена закладка пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_BOOKMARK_DELETE")] UserBookmarkDelete = 70,
    /// <summary>
    /// Экспорт пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_EXPORT")] UserExport = 71,
    /// <summary>
    /// Удаленное устройство подключено пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DEVICE_CONNECTED")] UserDeviceConnected = 72,
    /// <summary>
    /// Удаленное устройство отключено пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DEVICE_DISCONNECTED")] UserDeviceDisconnected = 73,
    /// <summary>
    /// Выходы действия выполнены пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DIGITAL_OUTPUT_TRIGGERED")] UserDigitalOutputTriggered = 74,
    /// <summary>
    /// Динамики активны для пользователя
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SPEAKER_ACTIVATED")] UserSpeakerActivated = 75,
    /// <summary>
    /// Динамики выключены для пользователя
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SPEAKER_DEACTIVATED")] UserSpeakerDeactivated = 76,
    /// <summary>
    /// Регистрационный номер найден (V2)
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LICENSE_PLATE_MATCH_V2")] LicensePlateMatchV2 = 77,
    /// <summary>
    /// Сбой сохранения закладки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_STORAGE_SAVE_BOOKMARK_FAILED")] StorageSaveBookmarkFailed = 78,
    /// <summary>
    /// Открыт виртуальный монитор пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_VIRTUAL_MATRIX_MONITOR_OPENED")] UserVirtualMatrixMonitorOpened = 79,
    /// <summary>
    /// Создание карты пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_MAP_CREATE")] UserMapCreate = 80,
    /// <summary>
    /// Модификация карты пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_MAP_MODIFY")] UserMapModify = 81,
    /// <summary>
    /// Удаление карты пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_MAP_DELETE")] UserMapDelete = 82,
    /// <summary>
    /// Создание пользовательского вида
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SAVED_VIEW_CREATE")] UserSavedViewCreate = 83,
    /// <summary>
    /// Изменение пользовательского вида
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SAVED_VIEW_MODIFY")] UserSavedViewModify = 84,
    /// <summary>
    /// Удаление пользовательского вида
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SAVED_VIEW_DELETE")] UserSavedViewDelete = 85,
    /// <summary>
    /// Создание пользовательской ссылки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_WEB_LINK_CREATE")] UserWebLinkCreate = 86,
    /// <summary>
    /// Изменение пользовательской ссылки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_WEB_LINK_MODIFY")] UserWebLinkModify = 87,
    /// <summary>
    /// Удаление пользовательской ссылки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_WEB_LINK_DELETE")] UserWebLinkDelete = 88,
    /// <summary>
    /// Изменение настроек системы пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SITE_SETTING")] UserSiteSetting = 89,
    /// <summary>
    /// Потеряна связь с сервером
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_SERVER_CONNECTION_LOST")] ServerConnectionLost = 90,
    /// <summary>
    /// Изменение вида системы пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_SITE_VIEW_MODIFY")] UserSiteViewModify = 91,
    /// <summary>
    /// Запуск макроса пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_MACRO")] UserMacro = 92,
    /// <summary>
    /// Начало аналитики
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANALYTICS_STARTED")] AnalyticsStarted = 93,
    /// <summary>
    /// Окончание аналитики
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANALYTICS_ENDED")] AnalyticsEnded = 94,
    /// <summary>
    /// Вмешательство в работу устройства
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_TAMPERING")] DeviceTampering = 95,
    /// <summary>
    /// Устаревшая прошивка устройства
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_OBSOLETE_FIRMWARE")] DeviceObsoleteFirmware = 96,
    /// <summary>
    /// Переполнение очереди аналитики
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANALYTICS_QUEUE_FULL")] AnalyticsQueueFull = 97,
    /// <summary>
    /// Потеря соединения аналитики
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANALYTICS_CONNECTION_LOST")] AnalyticsConnectionLost = 98,
    /// <summary>
    /// Запуск пользовательского произвольного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DEFINED_ARBITRARY_EVENT_STARTED")] UserDefinedArbitraryEventStarted = 99,
    /// <summary>
    /// Остановка пользовательского произвольного события
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_DEFINED_ARBITRARY_EVENT_STOPPED")] UserDefinedArbitraryEventStopped = 100,
    /// <summary>
    /// Отказано в доступе через дверь
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_ACCESS_DENIED")] AccessControlDoorAccessDenied = 101,
    /// <summary>
    /// Получен доступ через дверь
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_ACCESS_GRANTED")] AccessControlDoorAccessGranted = 102,
    /// <summary>
    /// Принудительное открытие двери
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_FORCED")] AccessControlDoorForced = 103,
    /// <summary>
    /// Принудительное открытие двери завершено
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_FORCED_NORMAL")] AccessControlDoorForcedNormal = 104,
    /// <summary>
    /// Принуждение
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DURESS")] AccessControlDuress = 105,
    /// <summary>
    /// Запрос на выход
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_REX")] AccessControlRex = 106,
    /// <summary>
    /// Дверь удерживалась открытой
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_HELD_OPEN")] AccessControlDoorHeldOpen = 107,
    /// <summary>
    /// Удержание двери открытой завершено
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_HELD_OPEN_NORMAL")] AccessControlDoorHeldOpenNormal = 108,
    /// <summary>
    /// Дверь открыта
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_OPENED")] AccessControlDoorOpened = 109,
    /// <summary>
    /// Дверь закрыта
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_CLOSED")] AccessControlDoorClosed = 110,
    /// <summary>
    /// Началось пребывание
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PRESENCE_DWELL_STARTED")] PresenceDwellStarted = 111,
    /// <summary>
    /// Прекратилось пребывание
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PRESENCE_DWELL_STOPPED")] PresenceDwellStopped = 112,
    /// <summary>
    /// Началось присутствие
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PRESENCE_STARTED")] PresenceStarted = 113,
    /// <summary>
    /// Присутствие завершилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PRESENCE_STOPPED")] PresenceStopped = 114,
    /// <summary>
    /// Запрошен доступ через дверь
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_DOOR_ACCESS_REQUESTED")] AccessControlDoorAccessRequested = 115,
    /// <summary>
    /// Не удалась проверка сертификата
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_CERT_VALIDATION_FAILED")] AccessControlCertValidationFailed = 116,
    /// <summary>
    /// Активен ввод контроля доступа
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_INPUT_ACTIVATED")] AccessControlInputActivated = 117,
    /// <summary>
    /// Ввод контроля доступа в состоянии ошибки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_INPUT_IN_ERROR")] AccessControlInputInError = 118,
    /// <summary>
    /// Ввод контроля доступа неактивен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_INPUT_DEACTIVATED")] AccessControlInputDeactivated = 119,
    /// <summary>
    /// Ввод контроля доступа не в состоянии ошибки
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACCESS_CONTROL_INPUT_NOT_IN_ERROR")] AccessControlInputNotInError = 120,
    /// <summary>
    /// LPR запущен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LPR_STARTED")] LprStarted = 121,
    /// <summary>
    /// LPR остановлен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_LPR_STOPPED")] LprStopped = 122,
    /// <summary>
    /// Устройство вышло из строя надолго
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_DEVICE_LONG_FAILED")] DeviceLongFailed = 123,
    /// <summary>
    /// UMD запущен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_UMD_STARTED")] UmdStarted = 124,
    /// <summary>
    /// UMD завершен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_UMD_ENDED")] UmdEnded = 125,
    /// <summary>
    /// Аномалия запущена
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANOMALY_STARTED")] AnomalyStarted = 126,
    /// <summary>
    /// Аномалия окончена
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ANOMALY_ENDED")] AnomalyEnded = 127,
    /// <summary>
    /// Аномалия классифицированного объекта запущена
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CLASSIFIED_OBJECT_ANOMALY_STARTED")] ClassifiedObjectAnomalyStarted = 128,
    /// <summary>
    /// Аномалия классифицированного объекта окончена
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CLASSIFIED_OBJECT_ANOMALY_ENDED")] ClassifiedObjectAnomalyEnded = 129,
    /// <summary>
    /// Не удалось подключиться к Active Directory
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_ACTIVE_DIRECTORY_CONNECTION_FAILED")] ActiveDirectoryConnectionFailed = 131,
    /// <summary>
    /// Совпадение лица началось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FACE_MATCH_STARTED")] FaceMatchStarted = 132,
    /// <summary>
    /// Совпадение лица закончилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FACE_MATCH_ENDED")] FaceMatchEnded = 133,
    /// <summary>
    /// Выполнен доступ EO пользователем
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_USER_EO_PERFORMED")] UserEoPerformed = 134,
    /// <summary>
    /// Facet запущен
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_FACET_STARTED")] FacetStarted = 135,
    /// <summary>
    /// Сбой ИК-кольца
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_IR_RING_FAILED")] IrRingFailed = 137,
    /// <summary>
    /// Дворники заглохли
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_WIPER_STALLED")] WiperStalled = 138,
    /// <summary>
    /// Дворники запущены
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_WIPER_RESUMED")] WiperResumed = 139,
    /// <summary>
    /// Движение классифицированного объекта закончилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CLASSIFIED_OBJECT_MOTION_ENDED")] ClassifiedObjectMotionEnded = 140,
    /// <summary>
    /// Движение классифицированного объекта запущено
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CLASSIFIED_OBJECT_MOTION_STARTED")] ClassifiedObjectMotionStarted = 141,
    /// <summary>
    /// Обнаружено описание объекта
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_OBJECT_DESCRIPTION_DETECTED")] ObjectDescriptionDetected = 142,
    /// <summary>
    /// Обнаружен человек без маски
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PERSON_WITHOUT_MASK_DETECTED")] PersonWithoutMaskDetected = 143,
    /// <summary>
    /// Обнаружен человек с оружием
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_PERSON_WITH_WEAPON_DETECTED")] PersonWithWeaponDetected = 144,
    /// <summary>
    /// Начался аудиоанализ
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_AUDIO_ANALYTICS_STARTED")] AudioAnalyticsStarted = 145,
    /// <summary>
    /// Обнаружение толпы началось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CROWD_DETECTION_STARTED")] CrowdDetectionStarted = 146,
    /// <summary>
    /// Обнаружение толпы закончилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_CROWD_DETECTION_ENDED")] CrowdDetectionEnded = 147,
    /// <summary>
    /// Распознавание звука закончилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_AUDIO_ANALYTICS_ENDED")] AudioAnalyticsEnded = 148,
    /// <summary>
    /// Неизвестное лицо началось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_UNKNOWN_FACE_STARTED")] UnknownFaceStarted = 149,
    /// <summary>
    /// Неизвестное лицо закончилось
    /// </summary>
    [pbr::OriginalName("RULE_TRIGGER_TYPE_UNKNOWN_FACE_ENDED")] UnknownFaceEnded = 150,
  }

  #endregion

}

#endregion Designer generated code
