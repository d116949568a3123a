/*
 * Holds the Russian interface text as public string fields on a MonoBehaviour, one field per
 * label, hint, message or dialog line, plus a TextAsset slot for credits. Unity serializes public
 * fields on a component, so values saved in a scene or prefab replace the initializers shown here
 * when the component loads; editing this file alone leaves an already saved instance unchanged.
 * The class has no logic of its own. Many strings carry leading or trailing spaces, line breaks, a
 * closing colon or an open parenthesis, because they are pieces of text that get joined with
 * numbers or other strings. Those characters are part of the layout and must survive any edit.
 */
using UnityEngine;

[System.Serializable]
public class BTextRUS : MonoBehaviour {
	
	/// <summary>
	/// Has no initializer, so it stays null until a TextAsset is assigned in the Inspector.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Мосты";
	public string nome_jogador = "Игрок";
	public string vazio = string.Empty;
	public string hint_back = "Назад";
	public string hint_page1 = "Добро пожаловать";
	public string hint_page2 = "Навигация";
	public string hint_page3 = "Горячие клавиши";
	public string hint_page4 = "Клавиши режима эксперта";
	public string hint_play = "Играть";
	public string hint_load = "Загрузить профиль";
	public string hint_start = "Начать игру";
	public string hint_loadpro = "Выбрать профиль";
	public string hint_continue = "Продолжить";
	public string hint_resetoptions = "Сбросить настройки";
	public string close = "Закрыть";
	/// <summary>
	/// Label for a sound on/off toggle; the text already names both states.
	/// </summary>
	public string som = "Звук вкл./выкл.";
	
	public string m101 = "Новая игра";
	/// <summary>
	/// m102 and m103 are the two states of one show/hide options control, so they should be edited
	/// as a pair.
	/// </summary>
	public string m102 = "Показать настройки";
	public string m103 = "Скрыть настройки";
	public string m104 = "Продолжить";
	public string m105 = "Создать карту";
	
	public string m201 = "Справка: добро пожаловать";
	/// <summary>
	/// Each "\n\n" gives an empty line between paragraphs. The C# escape must stay as written; a
	/// literal line break inside the quotes would not compile.
	/// </summary>
	public string m202 = "Добро пожаловать! \n\nВаша задача — строить мосты из выданных материалов.\nГотовый мост должен пройти разные испытания: по нему поедут настоящие машины и не только.\n\nРасставляйте материалы с умом и проектируйте собственные мосты.\nВариантов решения — бесчисленное множество!\n\nПриятного проектирования!";
	public string m203 = "Справка: управление";
	public string m204 = "Управление мышью\n\nКнопка 1 \nКнопка 2\nКнопка 2 + перетаскивание\nКнопка 3 + перетаскивание \nКолёсико мыши\n\nУправление с клавиатуры\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nСтрелки \nСтрелки + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Управление мышью" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nУстановить элемент \nВыбрать объект \nВращать камеру \nПеремещать камеру \nПриблизить/отдалить \n\n\n\nПеремещать камеру \nВращать камеру \nБыстро перемещать камеру \nВращать камеру \nБыстро вращать камеру \nПриблизить/отдалить";
	public string m205 = "Справка: управление 2";
	/// <summary>
	/// m206 and m206b both split into 16 lines. F1 pairs with "Камера #1 - по умолчанию", F9 with
	/// "Сохранить карту" and F12 with "Снимок экрана". The leading and trailing spaces around each
	/// key name pad the column.
	/// </summary>
	public string m206 = "Горячие клавиши\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Горячие клавиши" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Камера #1 - по умолчанию \n Камера сверху \n Камера с левого края \n Камера с правого края \n\n Камера в машине #1 \n Камера в машине #2 \n Камера в машине #3 \n Камера в машине #4 \n\n Сохранить карту \n Открыть карту \n Меню настроек \n Снимок экрана";
	/// <summary>
	/// m206c has a header, a blank line and keys 1 to 8, which makes 10 lines. m206d matches it
	/// with two empty lines and eight material names, so key 1 is "Дерево" and key 8 is "Дорога".
	/// </summary>
	public string m206c = "Материалы\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	/// <summary>
	/// This key order differs from the numbering of mat1 to mat8. Key 2 is "Железо" here, but mat2
	/// is "Сталь" and mat6 is "Железо", so the field numbers cannot be used to find the matching
	/// key.
	/// </summary>
	public string m206d = "\n\n Дерево \n Железо \n Сталь \n Трос \n Поршень \n Подвесной трос \n Бетонная опора \n Дорога";
	public string m207 = "Справка: управление 3";
	/// <summary>
	/// m208 and m208b both split into 15 lines. m208b starts with a single "\n" because this header
	/// has no blank line under it. X pairs with "Режим эксперта/обычный режим", and U pairs with
	/// "Отменить".
	/// </summary>
	public string m208 = "Режим эксперта \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Режим эксперта/обычный режим \n Базовая конструкция \n Создать поперечины \n Создать настил  \n Зеркальное строительство \n Сдвинуть сетку вглубь \n Сдвинуть сетку ближе \n\n Отменить \n Повторить \n Перевести часы вперёд \n Перевести часы назад \n Запуск/остановка симуляции \n Пауза симуляции";
	/// <summary>
	/// m208c and m208d each have four lines and no leading break, so they pair directly. Enter goes
	/// with "Начать карту заново", Space with "Режим выделения", Insert with "Информация о мосте"
	/// and Home with "Центрировать камеру".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Начать карту заново \n Режим выделения \n Информация о мосте \n Центрировать камеру";
	
	public string m301 = "Выберите группу карт";
	/// <summary>
	/// grupo1 to grupo4 follow the same order as m1002 to m1005: suburb, city, canyon, mixed.
	/// </summary>
	public string grupo1 = "Пригород";
	public string grupo2 = "Город";
	public string grupo3 = "Каньоны";
	public string grupo4 = "Смешанные";
	
	public string m401 = "Выбор уровня";
	/// <summary>
	/// The trailing space keeps the map name that follows apart from the colon.
	/// </summary>
	public string m601 = "Карта: ";
	
	public string tests = "Испытания";
	
	/// <summary>
	/// Ends with a colon as a heading; the short names mat1 to mat8 are separate fields.
	/// </summary>
	public string materiais = "Материалы:";
	public string mat1 = "Дерево";
	public string mat2 = "Сталь";
	public string mat3 = "Трос";
	public string mat4 = "Дорога";
	public string mat5 = "Поршень";
	public string mat6 = "Железо";
	public string mat7 = "Бетон";
	public string mat8 = "Подвеска";
	/// <summary>
	/// anc and t_anchor, and likewise anc2 and t_anchor2, hold identical text but are separate
	/// fields, so a change to one does not reach the other.
	/// </summary>
	public string anc = "Узел";
	public string anc2 = "Свободный узел";
	public string mat41 = "Деревянный настил";
	public string mat42 = "Стальной настил";
	public string mat43 = "Железный настил";
	
	/// <summary>
	/// hint_mat1 to hint_mat8 follow the mat1 to mat8 order: hint_mat2 is steel and hint_mat6 is
	/// iron. hint_mat8 spells out "подвесной трос" where mat8 uses the shorter "Подвеска".
	/// </summary>
	public string hint_mat1 = "Использовать дерево";
	public string hint_mat2 = "Использовать сталь";
	public string hint_mat3 = "Использовать трос";
	public string hint_mat4 = "Использовать дорогу";
	public string hint_mat5 = "Использовать поршень";
	public string hint_mat6 = "Использовать железо";
	public string hint_mat7 = "Использовать бетон";
	public string hint_mat8 = "Использовать подвесной трос";
	
	public string t_anchor = "Узел";
	public string t_anchor2 = "Свободный узел";
	
	public string m = "M";
	public string m701 = "Новая игра";
	public string m702 = "Введите имя";
	
	public string m801 = "Настройки";
	public string m802 = "Качество графики";
	/// <summary>
	/// Runs of spaces spread three labels across one line. Their positions depend on those spaces,
	/// so a longer or shorter word shifts every label after it. m805 works the same way.
	/// </summary>
	public string m803 = "Низкое             Среднее             Высокое";
	public string m804 = "Растительность";
	public string m805 = "Нет           Средне           Макс.";
	public string m806 = "Громкость музыки";
	public string m807 = "Громкость";
	public string m808 = "Прозрачность сетки";
	public string m809 = "Тряска камеры";
	public string m810 = "Автокамера";
	public string m811 = "Подсвечивать сломанные элементы";
	public string m815 = "Время суток";
	public string horas = "Время";
	
	public string m901 = "Профили";
	
	public string m1001 = "Выберите следующую карту";
	/// <summary>
	/// m1002 to m1005 end with "#", so a number follows with no space: "Пригород, карта #" plus 3
	/// gives "Пригород, карта #3".
	/// </summary>
	public string m1002 = "Пригород, карта #";
	public string m1003 = "Город, карта #";
	public string m1004 = "Каньон, карта #";
	public string m1005 = "Смешанная карта #";
	
	public string help = "Справка";
	public string options = "Настройки";
	public string finished = "Готово";
	
	
	/// <summary>
	/// su01 to su03 form one set of prompts for placing a suspension cable. ЛКМ and ПКМ are the
	/// usual Russian abbreviations for left and right mouse button.
	/// </summary>
	public string su01 = "Установка подвесного троса";
	public string su02 = "Отрегулируйте натяжение мышью.";
	public string su03 = "ЛКМ — завершить (ПКМ — отмена)";
	
	/// <summary>
	/// A value goes between vento1 and vento2: "Ветер: " plus 40 plus " Km/h " gives "Ветер: 40
	/// Km/h ". The unit stays in Latin letters, and the trailing space is kept.
	/// </summary>
	public string vento1 = "Ветер: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// quake01 and vindo end in ": " so the value that follows is separated from the colon.
	/// </summary>
	public string quake01 = "Землетрясение: ";
	public string vindo = "Испытание: ";
	
	/// <summary>
	/// Trailing space leaves room for the level number, as in "Уровень сетки 1". mensagem98 refers
	/// to that same level 1.
	/// </summary>
	public string grid1 = "Уровень сетки ";
	
	/// <summary>
	/// Same text as falhou; the two are independent fields.
	/// </summary>
	public string mensagem01 = "Строительство провалено";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Испытание " + 3 + "/" + 5 + " пройдено" gives "Испытание 3/5 пройдено". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Испытание ";
	public string mensagem02b = "/";
	public string mensagem02c = " пройдено";
	public string mensagem03 = "Поздравляем, уровень пройден!";
	public string mensagem04 = "Сохранение карты...";
	public string mensagem05 = "Сохранено.";
	public string mensagem06 = "Не удалось сохранить.";
	public string mensagem07 = "Загрузка карты...";
	public string mensagem08 = "Загрузка завершена.";
	public string mensagem09 = "Не удалось загрузить.";
	/// <summary>
	/// The on/off order is not uniform. mensagem10 is "off" and 11 is "on", but 12, 14 and 16 are
	/// "on" while 13, 15 and 17 are "off".
	/// </summary>
	public string mensagem10 = "Автофокус: выкл.";
	public string mensagem11 = "Автофокус: вкл.";
	public string mensagem12 = "Автоукладка дороги: вкл.";
	public string mensagem13 = "Автоукладка дороги: выкл.";
	public string mensagem14 = "Поперечины: вкл.";
	public string mensagem15 = "Поперечины: выкл.";
	public string mensagem16 = "Зеркальное строительство: вкл.";
	public string mensagem17 = "Зеркальное строительство: выкл.";
	public string mensagem50 = "Пауза";
	public string mensagem51 = "Идёт испытание";
	public string mensagem52 = "Редактирование";
	public string mensagem53 = "Заново";
	/// <summary>
	/// mensagem54 ends in ": " and takes one of mensagem54a to 54d after it, as in "Показ
	/// напряжений: " plus "узлы". mensagem55 is already complete and takes no suffix.
	/// </summary>
	public string mensagem54 = "Показ напряжений: ";
	public string mensagem54a = "движение";
	public string mensagem54b = "узлы";
	public string mensagem54c = "угол";
	public string mensagem54d = "сумма";
	public string mensagem55 = "Показ напряжений: выкл.";
	public string mensagem56 = "Снимок экрана сохранён";
	public string mensagem57 = "Отменить";
	/// <summary>
	/// Trailing space leaves room for the state text that follows.
	/// </summary>
	public string mensagem58 = "Быстрый режим: ";
	public string mensagem59 = "Режим выделения";
	public string mensagem60 = "Режим эксперта";
	public string mensagem61 = "Обычный режим";
	/// <summary>
	/// Same text as mensagem100; each field is edited separately.
	/// </summary>
	public string mensagem62 = "Недостаточно материалов";
	public string mensagem63 = "Недостаточно средств";
	public string mensagem64 = "Файл не найден";
	public string mensagem65 = "Нет карт";
	public string mensagem67 = "Автоиспытание завершено";
	public string mensagem68 = "Повторить";
	/// <summary>
	/// mensagem81 to mensagem88 follow the mat1 to mat8 order (wood, steel, cable, road, piston,
	/// iron, concrete, suspension). They do not follow the key order in m206d. Russian gender sets
	/// the form of "Выбран", "Выбрана" or "Выбрано".
	/// </summary>
	public string mensagem81 = "Выбрано дерево";
	public string mensagem82 = "Выбрана сталь";
	public string mensagem83 = "Выбран трос";
	public string mensagem84 = "Выбрана дорога";
	public string mensagem85 = "Выбран поршень";
	public string mensagem86 = "Выбрано железо";
	public string mensagem87 = "Выбран бетон";
	public string mensagem88 = "Выбран подвесной трос";
	public string mensagem91 = "Отрегулируйте натяжение троса (щелчок — подтвердить)";
	public string mensagem92 = "Точки крепления объединены";
	public string mensagem93 = "Нет активного транспорта";

	/// <summary>
	/// The last digit of each field name is the car count, and the load is 1t per car, so
	/// mensagem105 reads 5 cars, 5t. Russian plurals are written into each line: 1 автомобиль, 2 to
	/// 4 автомобиля, 5 to 9 автомобилей.
	/// </summary>
	public string mensagem101 = "Испытание на прочность: 1 автомобиль (1t)";
	public string mensagem102 = "Испытание на прочность: 2 автомобиля (2t)";
	public string mensagem103 = "Испытание на прочность: 3 автомобиля (3t)";
	public string mensagem104 = "Испытание на прочность: 4 автомобиля (4t)";
	public string mensagem105 = "Испытание на прочность: 5 автомобилей (5t)";
	public string mensagem106 = "Испытание на прочность: 6 автомобилей (6t)";
	public string mensagem107 = "Испытание на прочность: 7 автомобилей (7t)";
	public string mensagem108 = "Испытание на прочность: 8 автомобилей (8t)";
	public string mensagem109 = "Испытание на прочность: 9 автомобилей (9t)";
	
	/// <summary>
	/// Each bus is 3t, so the load is three times the count: mensagem204 is 4 buses, 12t. The
	/// plural forms follow the same 1, 2 to 4, 5 to 9 pattern as the car lines.
	/// </summary>
	public string mensagem201 = "Испытание на прочность: 1 автобус (3t)";
	public string mensagem202 = "Испытание на прочность: 2 автобуса (6t)";
	public string mensagem203 = "Испытание на прочность: 3 автобуса (9t)";
	public string mensagem204 = "Испытание на прочность: 4 автобуса (12t)";
	public string mensagem205 = "Испытание на прочность: 5 автобусов (15t)";
	public string mensagem206 = "Испытание на прочность: 6 автобусов (18t)";
	public string mensagem207 = "Испытание на прочность: 7 автобусов (21t)";
	public string mensagem208 = "Испытание на прочность: 8 автобусов (24t)";
	public string mensagem209 = "Испытание на прочность: 9 автобусов (27t)";
	
	/// <summary>
	/// The locomotive line gives no count; the load grows by 100t per step, from mensagem301 at
	/// 100t to mensagem305 at 500t.
	/// </summary>
	public string mensagem301 = "Испытание на прочность: локомотив (100t)";
	public string mensagem302 = "Испытание на прочность: локомотив (200t)";
	public string mensagem303 = "Испытание на прочность: локомотив (300t)";
	public string mensagem304 = "Испытание на прочность: локомотив (400t)";
	public string mensagem305 = "Испытание на прочность: локомотив (500t)";
	
	public string mensagem401 = "Испытание на проход: судно (8m)";
	
	/// <summary>
	/// Each tank is 30t, so mensagem507 is 7 × 30 = 210t. The plural forms follow the same 1, 2 to
	/// 4, 5 to 9 pattern as the car lines.
	/// </summary>
	public string mensagem501 = "Испытание на прочность: 1 танк (30t)";
	public string mensagem502 = "Испытание на прочность: 2 танка (60t)";
	public string mensagem503 = "Испытание на прочность: 3 танка (90t)";
	public string mensagem504 = "Испытание на прочность: 4 танка (120t)";
	public string mensagem505 = "Испытание на прочность: 5 танков (150t)";
	public string mensagem506 = "Испытание на прочность: 6 танков (180t)";
	public string mensagem507 = "Испытание на прочность: 7 танков (210t)";
	public string mensagem508 = "Испытание на прочность: 8 танков (240t)";
	public string mensagem509 = "Испытание на прочность: 9 танков (270t)";

	/// <summary>
	/// Each unit string starts with a space so it can follow a number. pecas also ends with two
	/// spaces. ton uses the Cyrillic "т", while kg and the test lines above use Latin letters.
	/// </summary>
	public string pecas = " шт.  ";
	public string ton = " т";
	public string kg = " kg";
	
	public string total = "Итого";
	public string p01 = "Испытать мост";
	public string p02 = "Центрировать камеру";
	public string p03 = "Камера";
	public string p04 = "Информация";
	public string p05 = "Настройки";
	public string p06 = "Меню";
	/// <summary>
	/// The "(u)" matches the U key listed for "Отменить" in m208 and m208b.
	/// </summary>
	public string p07 = "Отменить (u)";
	public string p08 = "Выделение";
	public string p09 = "Параметры строительства";
	public string p10 = "Доступные материалы";
	
	public string next = "Следующий уровень";

	/// <summary>
	/// Each mNNNN has a companion mNNNNd that holds a longer description of the same item. The same
	/// naming holds for the m2xxx, m5xxx and m6xxx groups below.
	/// </summary>
	public string m2101 = "Напряжение от движения";
	public string m2101d = "Напряжение, вызванное движением";
	public string m2102 = "Напряжение в узлах";
	public string m2102d = "Напряжение, действующее на узлы";
	public string m2103 = "Угловое напряжение";
	public string m2103d = "Напряжение от углового движения";
	public string m2104 = "Общее напряжение";
	public string m2104d = "Показать общее напряжение";
	public string m2105 = "Не показывать";
	public string m2105d = "Не показывать напряжение";
	
	public string m2201 = "Автомобили";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Испытание ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Испытание автомобилями (";
	public string m2202 = "Автобус";
	public string m2202d = "Испытание автобусами (";
	public string m2203 = "Локомотив";
	public string m2203d = "Испытание локомотивом (";	
	public string m2204 = "Судно";
	public string m2204d = "Испытание судном (";	
	public string m2205 = "Сильный ветер";
	public string m2205d = "Испытание сильным ветром  (";
	public string m2206 = "Землетрясение";
	public string m2206d = "Испытание землетрясением (";
	
	/// <summary>
	/// m2207d1 and m2207d2 are the raise and lower states of the drawbridge control.
	/// </summary>
	public string m2207d1 = "Развести мост";
	public string m2207d2 = "Свести мост";
	public string m22071 = "Испытание разводного моста";
	public string m22072 = "Опустить разводной мост";
	
	public string m2208 = "Танк";
	public string m2208d = "Испытание танками (";
	
	public string slower = "Медленнее";
	public string faster = "Быстрее";
	
	public string falhou = "Строительство провалено";
	public string edit = "Редактировать мост";
	
	/// <summary>
	/// A count goes after each piece: "Узлы: " plus 40 plus " Сломано: " plus 2 gives "Узлы: 40
	/// Сломано: 2". The leading space in j02 separates it from the first number.
	/// </summary>
	public string j01 = "Узлы: ";
	public string j02 = " Сломано: ";
	
	public string s01 = "Центрировать камеру";
	public string s02 = "Камера";
	public string s03 = "Показать напряжения";
	public string s04 = "Автоматическая экшн-камера";
	public string s05 = "Запустить официальные испытания";
	public string s06 = "Скорость симуляции";
	public string s07 = "Ручное испытание";	

	/// <summary>
	/// m3002 to m3011 repeat the text of f04 to f11 as independent fields. m3006 has no parentheses
	/// while f08 and sem_recorde do.
	/// </summary>
	public string m3001 = "Информация о мосте";
	public string m3002 = "Общая стоимость:";
	public string m3003 = "Общий вес:";
	public string m3004 = "Элементов конструкции: ";
	public string m3005 = "Рекорд (минимальная стоимость)";
	public string m3006 = "Рекорда нет";
	/// <summary>
	/// The unit here is a Latin "m" in parentheses, while metros uses a Cyrillic " м".
	/// </summary>
	public string m3007 = " Длина (m)";
	public string m3008 = " Бюджет";
	public string m3009 = "Сведения о строительстве";
	public string m3010 = "Использовано узлов";
	/// <summary>
	/// Leading space so the text follows a count directly.
	/// </summary>
	public string m3011 = " закреплено";
	public string m3012 = "Всего связей";
	public string m3013 = "сломано";
	public string metros = " м";
	
	
	public string m5001 = "Режим Rx";
	public string m5001d = "Сделать фон серым";
	public string m5002 = "Автофокус";
	public string m5002d = "Камера следует за курсором";
	public string m5003 = "Презентация";
	public string m5003d = "Обзор карты с высоты";
	/// <summary>
	/// m5004 to m5006 repeat the car camera names listed in m206b, so the help screen and these
	/// labels should change together.
	/// </summary>
	public string m5004 = "Камера в машине #1";
	public string m5004d = "Камера позади машины";
	public string m5005 = "Камера в машине #2";
	public string m5005d = "Боковая камера";
	public string m5006 = "Камера в машине #3";
	public string m5006d = "Передняя камера";
	public string m5007 = "Сменить транспорт";
	public string m5007d = "Переключиться на другой транспорт";
	
	public string r01 = "Новый рекорд";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Поздравляем! \nВы установили новый рекорд на этой карте.\nСамый дешёвый мост: ";
	public string r03 = "Прежний рекорд";
	public string r04 = "Стоимость вашего моста";
	public string r05 = "Введите имя: ";
	
	public string f01 = "Пройдено: ";
	public string f02 = "Следующий уровень";
	public string f03 = "Остаться на этом уровне";
	public string f04 = "Общая стоимость:";
	public string f05 = "Общий вес:";
	public string f06 = "Всего элементов конструкции: ";
	public string f07 = "Рекорд (минимальная стоимость)";
	public string f08 = "(Рекорда нет)";
	public string f09 = " Длина (m)";
	public string f10 = " Бюджет";
	public string f11 = "Сведения о строительстве";
	
	
	public string del = "Удалить";
	public string sair = "Выход";
	
	public string pausa = "Пауза";
	public string ju01 = "Свободный узел (для поршней)";
	/// <summary>
	/// ju01 and ju02 switch a node between the free state and a normal one.
	/// </summary>
	public string ju02 = "Сделать обычным узлом";
	public string screenshot = "Снимок экрана";
	public string at01 = "Левый край";
	public string at02 = "Правый край";
	public string at03 = "Вид сверху";
	public string at04 = "Вид по центру";

	/// <summary>
	/// The " \n " splits the prompt into two lines, with the confirm hint on the second.
	/// </summary>
	public string sel01 = "Укажите место назначения \n (щелчок — подтвердить)";
	public string sel02 = "Выделено \n (";
	public string sel03 = "Снять выделение";
	public string sel04 = "Удалить выделенное";
	public string sel05 = "Дублировать выделенное";
	public string sel06 = "Переместить выделенное";
	
	
	public string m2001 = "Меню карты";
	public string m2001d = "Играть на другой карте";
	public string m2002 = "Сохранить карту";
	public string m2002d = "Сохранить ход строительства";
	public string m2003 = "Открыть карту";
	public string m2003d = "Открыть сохранённый проект";
	public string m2004 = "Начать карту заново";
	public string m2004d = "Сбросить работу и начать карту сначала";
	
	public string m6001 = "Автодорога";
	public string m6001d = "Автоматически укладывать дорогу";
	public string m6002 = "Поперечины";
	public string m6002d = "Автоматически ставить поперечины";
	public string m6003 = "Зеркальное строительство";
	public string m6003d = "Автоматически отражать постройку";
	public string m6004 = "Режим эксперта";
	public string m6004d = "Перейти в режим эксперта (x)";
	public string m6005 = "Обычный режим";
	public string m6005d = "Перейти в обычный режим (x)";

	public string e01 = "Базовая конструкция";
	/// <summary>
	/// These name PageDown and PageUp, while m208 lists R and F for the same two grid moves.
	/// </summary>
	public string e02 = "Сетку на шаг вглубь (PageDown)";
	public string e03 = "Сетку на шаг ближе (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog titles. q01 to q13 are the dialog bodies, and sim, cancel and exit
	/// are the button labels.
	/// </summary>
	public string q00 = "Подтверждение";
	public string q00b = "Уведомление";
	/// <summary>
	/// "\n\n" leaves a blank line between the warning and the question.
	/// </summary>
	public string q01 = "Если начать карту заново, вся проделанная работа будет потеряна. \n\nНачать заново?";
	public string q02 = "Если открыть сохранённую карту, вся проделанная работа будет потеряна. \n\nОткрыть карту?";
	public string q03 = "Введите имя профиля.";
	public string q04 = "Все ячейки профилей заняты. \n\nЧтобы создать новый профиль, удалите один из существующих.";
	public string q05 = "Удалённый профиль нельзя восстановить. \n\nУдалить выбранный профиль?";
	public string q06 = "Выйти из игры?";
	
	public string sim = "Да";
	public string cancel = "Отмена";
	public string exit = "Выход";
	
	public string pro01 = "Удалить профиль";
	public string pro02 = "Загрузить профиль";
	
	public string st00 = "Играть";
	
	public string st01 = "Выбор разрешения";
	public string st02 = "Качество графики";
	public string stq1 = "Быстрое";
	public string stq2 = "Обычное";
	public string stq3 = "Наилучшее";
	public string st03 = "Язык";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in Russian. They
	/// are meant to be readable to someone who does not read Russian.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string id9 = "日本語";
	
	public string st04 = "Оконный режим";
	
	public string ed01 = "Проверить карту";
	public string ed02 = "Выйти из редактора карт";
	public string ed03 = "Начать карту заново";
	public string ed04 = "Выбрать текстуру";
	public string ed05 = "Рисовать текстурой";
	public string ed06 = "Изменить высоту";
	public string ed07 = "Сажать деревья";
	public string ed08 = "Размещать здания";
	public string ed09 = "Список материалов (в игре)";
	public string ed10 = "Список испытаний (в игре)";
	public string ed11 = "Небо и солнце";
	public string ed12 = "Установить точки крепления";
	public string ed13 = "Сохранить карту";
	public string ed14 = "Открыть пользовательскую карту";
	
	public string ed101 = "Параметры новой карты";
	/// <summary>
	/// ed102 to ed104 end in ": " so the value follows on the same line.
	/// </summary>
	public string ed102 = "Высота земли: ";
	public string ed103 = "Уровень воды: ";
	public string ed104 = "Ширина реки: ";
	public string ed105 = "Базовая текстура";
	public string ed201 = "Выберите доступные материалы (в игре)";
	public string ed301 = "Настройте испытания (в игре)";
	public string ed401 = "Небо";
	public string ed402 = "Дальность видимости в тумане";
	public string ed403 = "Цвет тумана";
	public string ed404 = "Цвет окружения";
	public string ed501 = "Сохранить карту";
	public string ed502 = "Имя файла:";
	public string ed601 = "Открыть сохранённую пользовательскую карту";
	public string ed602 = "Выбранный файл: ";
	/// <summary>
	/// In C# "\\" is one backslash, so the text shows "\custom folder".
	/// </summary>
	public string ed603 = "(Пользовательские карты сохраняются в: \\custom folder)";
	
	public string ed701 = "Пользовательские карты";
	public string ed702 = "Создать новую карту";
	public string ed703 = "Открыть сохранённую карту";
	
	public string custom = "Пользовательские карты";
	/// <summary>
	/// Same text as terremoto_nivel, with a trailing space for the level number. The two are
	/// separate fields.
	/// </summary>
	public string vento_nivel = "Уровень ";
	public string terremoto_nivel = "Уровень ";
	
	public string unlocked = "Играть на открытых картах";
	public string mensagem94 = "Требуется минимальный размер";
	public string mensagem95 = "Мешает препятствие";
	public string mensagem96 = "Ничего не выбрано";

	public string q07 = "Этот профиль сейчас используется. \nЧтобы удалить его, переключитесь на другой профиль.";
	
	public string ed51 = "Редактирование карты";
	public string ed52 = "Сохранение";
	public string ed53 = "Подождите...";
	public string ed54 = "Открытие карты";
	public string ed55 = "Изменение высоты";
	/// <summary>
	/// ed56, ed59, ed61 and ed64 are parenthesised mouse hints that go with the mode titles before
	/// them.
	/// </summary>
	public string ed56 = "(ЛКМ — поднять, [Shift] + ЛКМ — опустить)";
	public string ed57 = "Покраска земли";
	public string ed58 = "Посадка деревьев";
	public string ed59 = "(ЛКМ — поставить, [Shift] + ЛКМ — удалить)";
	public string ed60 = "Редактирование зданий";
	public string ed61 = "(ЛКМ — повернуть, ПКМ — удалить)";
	public string ed62 = "Фиксированная высота";
	public string ed63 = "Точки крепления";
	public string ed64 = "(ЛКМ — удалить точку крепления)";
	public string ed65 = "Выбор объекта";
	public string ed66 = "Выбор дерева";
	public string ed67 = "Выбор текстуры";
	/// <summary>
	/// ed68 to ed70 end in ": " and take the current value after them.
	/// </summary>
	public string ed68 = "Размер кисти: ";
	public string ed69 = "Сила: ";
	public string ed70 = "Фиксированная высота: ";
	
	public string m106 = "Играть на пользовательской карте";
	
	public string f12 = "Мировой рекорд";
	public string f13 = "Очки за уровень";
	public string f14 = "Общий счёт";
	
	public string wr1 = "Мировые рекорды";
	public string wr2 = "Самый дешёвый мост";
	public string wr3 = "Меньше всего элементов";
	public string wr4 = "Самый лёгкий мост";
	/// <summary>
	/// The trailing space in pagina and the leading space in records leave room for a number next
	/// to each.
	/// </summary>
	public string pagina = "Страница ";
	public string records = " записей";
	public string ante_page = "Предыдущая страница";
	public string prox_page = "Следующая страница";
	public string lista_rank1 = "Мировой рейтинг: стоимость";
	public string lista_rank2 = "Мировой рейтинг: число элементов";
	public string lista_rank3 = "Мировой рейтинг: общий вес";
	
	public string fi00 = "Готово";
	public string fi01 = "Поздравляем";
	public string fi02 = "Вы прошли игру!";
	public string fi03 = "Ваш итоговый счёт: ";
	public string fi04 = "Ваше место в мировом рейтинге: ";
	
	public string moeda = "£";
	
	/// <summary>
	/// Same text as f08, parentheses included.
	/// </summary>
	public string sem_recorde = "(Рекорда нет)";
	
	public string q08 = "При выходе из редактора все несохранённые изменения будут потеряны. \n\nВы действительно хотите выйти?";
	public string q09 = "Если начать новую карту, все несохранённые изменения будут потеряны. \n\nВы действительно хотите начать заново?";
	public string q10 = "При открытии карты все несохранённые изменения будут потеряны. \n\nОткрыть карту?";
	
	public string efeitos = "Эффекты камеры";
	
	public string sombra = "Отображать тени";
	
	public string copy1 = "Превышено допустимое число активаций. Обратитесь в службу поддержки. Error 42";
	public string copy2 = "Активация невозможна. Не удалось подключиться к серверу.";
	
	/// <summary>
	/// mensagem97 to mensagem99 are the reasons a deck cannot be built: mirror mode off, wrong grid
	/// level, or no mirrored anchor point.
	/// </summary>
	public string mensagem97 = "Для постройки настила нужен зеркальный режим";
	public string mensagem98 = "Настил можно строить только на уровне сетки 1";
	public string mensagem99 = "Зеркальная точка крепления не найдена";
	public string mensagem100 = "Недостаточно материалов";
	public string e01b = "Сложная конструкция";
	/// <summary>
	/// The "\n" puts the overwrite question on its own line.
	/// </summary>
	public string q11 = "Файл с таким именем уже существует. \nПерезаписать его?";
	public string pausa2 = "Продолжить";
	public string ed71 = "Открыть карту";
	public string ed72 = "Изменить высоту: зафиксировать на 0";
	public string ed73 = "Удалить файл";
	/// <summary>
	/// Ends with "\n", so whatever text follows starts on a new line after the colon.
	/// </summary>
	public string q12 = "Удалённую карту нельзя восстановить. \nУдалить пользовательскую карту:\n";
	public string q13 = "Профиль с таким именем уже существует. \nВведите другое имя профиля.";
	public string mapa_custom = "Карта";
	
	/// <summary>
	/// m5001b and m5001bd are the counterpart of m5001 and m5001d, switching the grey background
	/// back to normal colours.
	/// </summary>
	public string m5001b = "Цветной режим";
	public string m5001bd = "Обычное отображение цветов";
	/// <summary>
	/// pp1 and pp2 end in ": " for the bridge name and the budget value.
	/// </summary>
	public string pp1 = "Мост: ";
	public string pp2 = "Бюджет: ";
	public string del_susp = "Удалить подвесной трос";
	/// <summary>
	/// help_titulo_page5, hint_page5 and help_page5 add a fifth help page next to hint_page1 to
	/// hint_page4. Its body starts with "\n".
	/// </summary>
	public string help_titulo_page5 = "Справка";
	public string hint_page5 = "Подвесные тросы";
	public string help_page5 = "\nПодвесные тросы:\n\nПодвесной трос натягивается по параболе, чтобы выдерживать максимальную нагрузку.\n\n\nДля этого укажите начальную и конечную точки троса, а затем потяните мышь на себя, чтобы задать натяжение.";
	public string obj_grupo1 = "Объекты / пригород";
	public string obj_grupo2 = "Объекты / город";
	public string obj_grupo3 = "Объекты / аксессуары";
	public string demo01 = "Недоступно в демоверсии";
	public string demo02 = "Демоверсия";
	/// <summary>
	/// Ends with ": " so the list of included languages follows on the same line.
	/// </summary>
	public string instala01 = "Включены следующие языковые версии: ";
	/// <summary>
	/// This text is shown as is, untranslated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
