/*
 * Holds the game's Japanese interface text as public string fields on a Unity component. The
 * fields cover menus, hints, help pages, dialogs, test names, editor prompts and status messages,
 * and one TextAsset slot holds credits. The class itself does no work: nothing in it reads these
 * fields, and they are public so that other scripts and the Inspector can reach them. Unity
 * serializes public fields of a MonoBehaviour, so a value stored on a scene or prefab instance
 * wins over the initializer written here. Many entries are fragments ending in a space, colon, '#'
 * or '(' so that a number or name can be appended after them.
 */
using UnityEngine;

[System.Serializable]
public class BTextJAP : MonoBehaviour {
	
	/// <summary>
	/// Holds no text until a TextAsset is assigned in the Inspector or from a script; until then
	/// the reference is null.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "ブリッジ プロジェクト";
	public string nome_jogador = "プレイヤー";
	public string vazio = string.Empty;
	public string hint_back = "戻る";
	public string hint_page1 = "ようこそ";
	public string hint_page2 = "ナビゲーション";
	public string hint_page3 = "ショートカット";
	public string hint_page4 = "エキスパートモード用キー";
	public string hint_play = "プレイ開始";
	public string hint_load = "プロフィールをロード";
	public string hint_start = "ゲームスタート";
	public string hint_loadpro = "プロフィールを選択";
	public string hint_continue = "コンティニュー";
	public string hint_resetoptions = "初期設定に戻す";
	public string close = "閉じる";
	public string som = "サウンド オン／オフ";
	
	public string m101 = "新規ゲーム";
	public string m102 = "オプション表示";
	public string m103 = "オプション非表示";
	public string m104 = "続ける";
	public string m105 = "マップ作成";
	
	public string m201 = "ヘルプ： ようこそ";
	/// <summary>
	/// Each \n starts a new line and each \n\n leaves a blank line, so the welcome text shows as
	/// separate paragraphs without any layout code.
	/// </summary>
	public string m202 = "ブリッジ プロジェクトへようこそ！ \n\nあなたの仕事は与えられた資材を使って橋を建設する事です。\n完成した橋は実際に車両などを使用した、様々なテストに合格しなければなりません。\n\n資材を適材適所で使用して、オリジナルの橋を設計してください。\n数え切れない程の表現方法が実現可能！\n\n存分に設計をお楽しみください！";
	public string m203 = "ヘルプ： コントロール";
	public string m204 = "マウスの操作\n\nボタン 1 \nボタン 2\nボタン 2 + ドラッグ\nボタン 3 + ドラッグ \nマウスホイール\n\nキーボードの操作\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \n矢印キー \n矢印キー + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading \n, and the three extra \n after the zoom entry, are blank lines that match
	/// the header, the keyboard heading and the surrounding blank lines in m204, so the nth action
	/// still lines up with the nth input.
	/// </summary>
	public string m204b = "\n\n構造物を設置 \nオブジェクトを選択 \nカメラを回転 \nカメラを移動 \nズームイン／アウト \n\n\n\nカメラを移動 \nカメラを回転 \nカメラを高速移動 \nカメラを回転 \nカメラを高速回転 \nズームイン／アウト";
	public string m205 = "ヘルプ： コントロール２";
	public string m206 = "ショートカットキー\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	public string m206b = "\n\n カメラ #1 - デフォルト \n トップ ビューカメラ \n 左端ビューカメラ \n 右端ビューカメラ \n\n 車載カメラ #1 \n 車載カメラ #2 \n 車載カメラ #3 \n 車載カメラ #4 \n\n マップを保存 \n マップを開く \n オプションメニュー \n スクリーンショット";
	public string m206c = "資材\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public string m206d = "\n\n 木を使う \n 鉄を使う \n 鋼鉄を使う \n ケーブルを使う \n ピストンを使う \n サスペンションケーブル \n コンクリート橋台 \n 路面を使う";
	public string m207 = "ヘルプ： コントロール３";
	public string m208 = "エキスパートモード \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n エキスパート／ノーマルモード \n 基本構造 \n クロスバー作成 \n デッキ作成  \n ミラー作成 \n グリッドを奥へ移動 \n グリッドを手前へ移動 \n\n 元に戻す \n 再実行 \n 時計を進める \n 時計を戻す \n シミュレーション開始／停止 \n シミュレーションを一時停止";
	/// <summary>
	/// Four keys on four lines with no header. m208d lists their four actions in the same order, so
	/// Enter pairs with restarting the map and Home with centring the camera.
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "マップをやり直す \n 選択モード \n ブリッジ情報 \n センターカメラ";
	
	public string m301 = "マップグループを選択";
	public string grupo1 = "郊外";
	public string grupo2 = "都市";
	public string grupo3 = "渓谷";
	public string grupo4 = "混合";
	
	public string m401 = "レベル選択";
	public string m601 = "マップ： ";
	
	public string tests = "テスト";
	
	public string materiais = "資材：";
	/// <summary>
	/// The numbers in mat1 to mat8 do not follow the material key order in m206d. There, key 2 is
	/// iron and key 3 is steel, but mat2 is steel and mat6 is iron. Code that turns a key number
	/// into one of these fields cannot simply use the same digit.
	/// </summary>
	public string mat1 = "木";
	public string mat2 = "鋼鉄";
	public string mat3 = "ケーブル";
	public string mat4 = "路面";
	public string mat5 = "ピストン";
	public string mat6 = "鉄";
	public string mat7 = "コンクリート";
	public string mat8 = "サスペンション";
	public string anc = "ジョイント";
	public string anc2 = "開放ジョイント";
	public string mat41 = "木製デッキ";
	public string mat42 = "鋼鉄製デッキ";
	public string mat43 = "鉄製デッキ";
	
	public string hint_mat1 = "木を使う";
	public string hint_mat2 = "鋼鉄を使う";
	public string hint_mat3 = "ケーブルを使う";
	public string hint_mat4 = "路面を使う";
	public string hint_mat5 = "ピストンを使う";
	public string hint_mat6 = "鉄を使う";
	public string hint_mat7 = "コンクリートを使う";
	public string hint_mat8 = "サスペンションケーブルを使う";
	
	public string t_anchor = "ジョイント";
	public string t_anchor2 = "開放ジョイント";
	
	public string m = "M";
	public string m701 = "新規ゲーム";
	public string m702 = "名前を入力してください";
	
	public string m801 = "オプション";
	public string m802 = "グラフィックス クオリティ";
	/// <summary>
	/// The three quality labels share one string, and the runs of spaces set how far apart they
	/// appear. Changing the spacing moves the middle and right labels; m805 works the same way.
	/// </summary>
	public string m803 = "低             標準             高";
	public string m804 = "植生";
	public string m805 = "無し           標準           最高";
	public string m806 = "BGM音量";
	public string m807 = "音量";
	public string m808 = "グリッド透過度";
	public string m809 = "カメラシェイク";
	public string m810 = "自動カメラ";
	public string m811 = "破損部材をハイライト";
	public string m815 = "時間帯表現";
	public string horas = "時間";
	
	public string m901 = "プロフィール";
	
	public string m1001 = "次のマップを選択";
	/// <summary>
	/// Ends with '#' so a map number can follow. Appending 3 gives '郊外マップ #3'; m1003 to m1005
	/// follow the same pattern for the other groups.
	/// </summary>
	public string m1002 = "郊外マップ #";
	public string m1003 = "都市マップ #";
	public string m1004 = "渓谷マップ #";
	public string m1005 = "混合マップ #";
	
	public string help = "ヘルプ";
	public string options = "オプション";
	public string finished = "完了";
	
	
	public string su01 = "サスペンションケーブル設置中";
	public string su02 = "マウスで張り具合を調整してください。";
	public string su03 = "左クリックで完了（右クリックでキャンセル）";
	
	/// <summary>
	/// Wind text is split around the speed value. '風力： ' + 40 + ' Km/h ' reads '風力： 40 Km/h ', and
	/// the trailing space after Km/h stays in the result.
	/// </summary>
	public string vento1 = "風力： ";
	public string vento2 = " Km/h ";
		
	public string quake01 = "地震：";
	public string vindo = "テスト項目： ";
	
	public string grid1 = "グリッドレベル ";
	
	public string mensagem01 = "工事失敗";
	/// <summary>
	/// Three pieces meant to surround two counts. 'テスト ' + 2 + '／' + 5 + ' 完了' gives 'テスト 2／5 完了',
	/// using the full-width slash stored in mensagem02b.
	/// </summary>
	public string mensagem02 = "テスト ";
	public string mensagem02b = "／";
	public string mensagem02c = " 完了";
	public string mensagem03 = "おめでとうございます。レベルクリアです！";
	public string mensagem04 = "マップを保存しています。";
	public string mensagem05 = "保存しました。";
	public string mensagem06 = "保存できませんでした。";
	public string mensagem07 = "マップを読み込み中‥";
	public string mensagem08 = "読み込み完了。";
	public string mensagem09 = "読み込めませんでした。";
	public string mensagem10 = "オートフォーカス： オフ";
	public string mensagem11 = "オートフォーカス： オン";
	public string mensagem12 = "自動路面作成： 有効";
	public string mensagem13 = "自動路面作成： 無効";
	public string mensagem14 = "クロスバーを使う";
	public string mensagem15 = "クロスバー： 無効";
	public string mensagem16 = "ミラー作成： 有効";
	public string mensagem17 = "ミラー作成： 無効";
	public string mensagem50 = "一時停止中";
	public string mensagem51 = "テスト実施中";
	public string mensagem52 = "編集";
	public string mensagem53 = "やり直す";
	public string mensagem54 = "ストレスを表示：";
	public string mensagem54a = "ムーブメント";
	public string mensagem54b = "ジョイント";
	public string mensagem54c = "角度";
	public string mensagem54d = "計";
	public string mensagem55 = "ストレスを表示： オフ";
	public string mensagem56 = "スクリーンショットを保存しました";
	public string mensagem57 = "元に戻す";
	public string mensagem58 = "高速モード： ";
	public string mensagem59 = "選択モード";
	public string mensagem60 = "エキスパート モード";
	public string mensagem61 = "ノーマル モード";
	public string mensagem62 = "資材が足りません";
	public string mensagem63 = "予算が足りません";
	public string mensagem64 = "ファイルが見つかりません";
	public string mensagem65 = "マップがありません";
	public string mensagem67 = "自動テスト完了";
	public string mensagem68 = "再実行";
	public string mensagem81 = "木を選択しました";
	public string mensagem82 = "鋼鉄を選択しました";
	public string mensagem83 = "ケーブルを選択しました";
	public string mensagem84 = "路面を選択しました";
	public string mensagem85 = "ピストンを選択しました";
	public string mensagem86 = "鉄を選択しました";
	public string mensagem87 = "コンクリートを選択しました";
	public string mensagem88 = "サスペンションケーブルを選択しました";
	public string mensagem91 = "ケーブルの張力を調節 （クリックで決定）";
	public string mensagem92 = "アンカーが統合されました";
	public string mensagem93 = "アクティブな車両がありません";

	/// <summary>
	/// In the car series the tonnage equals the car count, 1 t per car: mensagem105 is five cars at
	/// 5t. The field suffix 101 to 109 follows the count.
	/// </summary>
	public string mensagem101 = "強度テスト： 1 乗用車 (1t)";
	public string mensagem102 = "強度テスト： 2 乗用車 (2t)";
	public string mensagem103 = "強度テスト： 3 乗用車 (3t)";
	public string mensagem104 = "強度テスト： 4 乗用車 (4t)";
	public string mensagem105 = "強度テスト： 5 乗用車 (5t)";
	public string mensagem106 = "強度テスト： 6 乗用車 (6t)";
	public string mensagem107 = "強度テスト： 7 乗用車 (7t)";
	public string mensagem108 = "強度テスト： 8 乗用車 (8t)";
	public string mensagem109 = "強度テスト： 9 乗用車 (9t)";
	
	/// <summary>
	/// Bus tests add 3 t per bus, so the weight is three times the count: bus 4 is 12t and bus 9 is
	/// 27t.
	/// </summary>
	public string mensagem201 = "強度テスト： 1 大型バス (3t)";
	public string mensagem202 = "強度テスト： 2 大型バス (6t)";
	public string mensagem203 = "強度テスト： 3 大型バス (9t)";
	public string mensagem204 = "強度テスト： 4 大型バス (12t)";
	public string mensagem205 = "強度テスト： 5 大型バス (15t)";
	public string mensagem206 = "強度テスト： 6 大型バス (18t)";
	public string mensagem207 = "強度テスト： 7 大型バス (21t)";
	public string mensagem208 = "強度テスト： 8 大型バス (24t)";
	public string mensagem209 = "強度テスト： 9 大型バス (27t)";
	
	/// <summary>
	/// Locomotive tests give no vehicle count; the weight alone rises by 100 t per step, from 100t
	/// in mensagem301 to 500t in mensagem305.
	/// </summary>
	public string mensagem301 = "強度テスト： 機関車 (100t)";
	public string mensagem302 = "強度テスト： 機関車 (200t)";
	public string mensagem303 = "強度テスト： 機関車 (300t)";
	public string mensagem304 = "強度テスト： 機関車 (400t)";
	public string mensagem305 = "強度テスト： 機関車 (500t)";
	
	public string mensagem401 = "通行テスト： 船舶 (8m)";
	
	/// <summary>
	/// Tank tests add 30 t per tank, so the seventh entry is 7 × 30 = 210t.
	/// </summary>
	public string mensagem501 = "強度テスト： 1 戦車 (30t)";
	public string mensagem502 = "強度テスト： 2 戦車 (60t)";
	public string mensagem503 = "強度テスト： 3 戦車 (90t)";
	public string mensagem504 = "強度テスト： 4 戦車 (120t)";
	public string mensagem505 = "強度テスト： 5 戦車 (150t)";
	public string mensagem506 = "強度テスト： 6 戦車 (180t)";
	public string mensagem507 = "強度テスト： 7 戦車 (210t)";
	public string mensagem508 = "強度テスト： 8 戦車 (240t)";
	public string mensagem509 = "強度テスト： 9 戦車 (270t)";

	/// <summary>
	/// Leading and trailing spaces keep a number appended before or after these units from running
	/// into the text; ton and kg carry only a leading space.
	/// </summary>
	public string pecas = " 部材  ";
	public string ton = " トン";
	public string kg = " kg";
	
	public string total = "合計";
	public string p01 = "橋をテストする";
	public string p02 = "センターカメラ";
	public string p03 = "カメラ";
	public string p04 = "お報せ";
	public string p05 = "オプション";
	public string p06 = "メニュー";
	public string p07 = "元に戻す (u)";
	public string p08 = "選択";
	public string p09 = "建設オプション";
	public string p10 = "利用可能な資材";
	
	public string next = "次のレベル";

	public string m2101 = "挙動ストレス";
	public string m2101d = "挙動に基づくストレス";
	public string m2102 = "ジョイントストレス";
	public string m2102d = "ジョイントにかかるストレス";
	public string m2103 = "角運動ストレス";
	public string m2103d = "角運動に基づくストレス";
	public string m2104 = "総ストレス";
	public string m2104d = "総ストレスを表示";
	public string m2105 = "表示しない";
	public string m2105d = "ストレスを表示しない";
	
	public string m2201 = "乗用車";
	/// <summary>
	/// These test descriptions stop at an opening parenthesis with no closing one. Whatever belongs
	/// inside it, and the ')' itself, must be appended after the string.
	/// </summary>
	public string m2201d = "乗用車でテスト (";
	public string m2202 = "バス";
	public string m2202d = "バスでテスト (";
	public string m2203 = "機関車";
	public string m2203d = "機関車でテスト (";	
	public string m2204 = "船舶";
	public string m2204d = "船舶でテスト (";	
	public string m2205 = "強風";
	public string m2205d = "強風でテスト  (";
	public string m2206 = "地震";
	public string m2206d = "地震でテスト (";
	
	public string m2207d1 = "ブリッジを開く";
	public string m2207d2 = "ブリッジを閉じる";
	public string m22071 = "開橋テスト";
	public string m22072 = "跳ね橋を降ろす";
	
	public string m2208 = "戦車";
	public string m2208d = "戦車でテスト (";
	
	public string slower = "遅く";
	public string faster = "速く";
	
	public string falhou = "工事失敗";
	public string edit = "橋を編集";
	
	/// <summary>
	/// j01 and j02 are written to sit on either side of a number: j02 starts with a space so the
	/// following count is separated from the one before it.
	/// </summary>
	public string j01 = "ジョイント： ";
	public string j02 = " 破損個所： ";
	
	public string s01 = "センターカメラ";
	public string s02 = "カメラ";
	public string s03 = "ストレスを表示";
	public string s04 = "自動アクションカメラ";
	public string s05 = "公式テストを実行";
	public string s06 = "シミュレーション速度";
	public string s07 = "マニュアルテスト";	

	public string m3001 = "ブリッジ情報";
	public string m3002 = "総コスト：";
	public string m3003 = "総重量：";
	public string m3004 = "構造部品数： ";
	public string m3005 = "記録（低コスト記録）";
	public string m3006 = "記録はありません";
	public string m3007 = " 全長（m）";
	public string m3008 = " 予算";
	public string m3009 = "施工情報";
	public string m3010 = "使用ジョイント数";
	public string m3011 = " 固定";
	public string m3012 = "総リンク数";
	public string m3013 = "破損";
	public string metros = " メートル";
	
	
	public string m5001 = "Rxモード";
	public string m5001d = "背景をグレーにする";
	public string m5002 = "オートフォーカス";
	public string m5002d = "カメラがカーソルを追跡";
	public string m5003 = "プレゼンテーション";
	public string m5003d = "カメラがマップを俯瞰";
	public string m5004 = "カー カメラ #1";
	public string m5004d = "車の後方カメラ";
	public string m5005 = "カー カメラ #2";
	public string m5005d = "サイドカメラ";
	public string m5006 = "カー カメラ #3";
	public string m5006d = "フロントカメラ";
	public string m5007 = "車両変更";
	public string m5007d = "他の車両に変更";
	
	public string r01 = "新記録";
	/// <summary>
	/// Ends with '： ' after the record line, so the cost figure can follow on the same line.
	/// Formatting the value, such as adding moeda, is not done here.
	/// </summary>
	public string r02 = "おめでとうございます！ \nこのマップの新記録達成です。\n最低コストブリッジ： ";
	public string r03 = "以前の記録";
	public string r04 = "あなたのブリッジコスト";
	public string r05 = "名前を入力してください： ";
	
	public string f01 = "完了： ";
	public string f02 = "次のレベル";
	public string f03 = "このレベルを続ける";
	public string f04 = "総コスト：";
	public string f05 = "総重量：";
	public string f06 = "総構造部品数： ";
	public string f07 = "記録（低コスト記録）";
	public string f08 = "（記録はありません）";
	public string f09 = " 全長（m）";
	public string f10 = " 予算";
	public string f11 = "施工情報";
	
	
	public string del = "削除";
	public string sair = "終了";
	
	public string pausa = "一時停止";
	public string ju01 = "開放ジョイント（ピストン使用）";
	public string ju02 = "ジョイントを標準に変更";
	public string screenshot = "スクリーンショット";
	public string at01 = "左端";
	public string at02 = "右端";
	public string at03 = "トップビュー";
	public string at04 = "センタービュー";

	public string sel01 = "移動先を指定 \n （クリックで決定）";
	/// <summary>
	/// The \n puts the opening '(' on a second line, so any selection count appended to it appears
	/// below '選択中'.
	/// </summary>
	public string sel02 = "選択中 \n (";
	public string sel03 = "選択解除";
	public string sel04 = "選択物を削除";
	public string sel05 = "選択物を複製";
	public string sel06 = "選択物を移動";
	
	
	public string m2001 = "マップメニュー";
	public string m2001d = "他のマップをプレイ";
	public string m2002 = "マップを保存";
	public string m2002d = "工事状況を保存";
	public string m2003 = "マップを開く";
	public string m2003d = "保存されているプロジェクトを開く";
	public string m2004 = "マップをやり直す";
	public string m2004d = "作業を破棄し、マップを初めからやり直す";
	
	public string m6001 = "自動路面";
	public string m6001d = "路面を自動で設置";
	public string m6002 = "クロスバー";
	public string m6002d = "クロスバーを自動で設置";
	public string m6003 = "ミラー作成";
	public string m6003d = "自動でミラー作成";
	public string m6004 = "エキスパートモード";
	public string m6004d = "エキスパートモードに切り替え (x)";
	public string m6005 = "ノーマルモード";
	public string m6005d = "ノーマルモードに切り替え (x)";

	public string e01 = "基本構造";
	public string e02 = "グリッドを一つ奥へ（PageDown）";
	public string e03 = "グリッドを一つ手前へ（PageUp）";
	
	public string q00 = "確認";
	public string q00b = "お知らせ";
	public string q01 = "マップを初めからやり直すと、これまでの作業は破棄されます。 \n\n初めからやり直しますか？";
	public string q02 = "保存されているマップを開くと、これまでの作業は破棄されます。 \n\nマップを開きますか？";
	public string q03 = "プロフィール名を入力してください。";
	public string q04 = "プロフィールスロットは全て使用中です。 \n\n新規に作成するには既存のプロフィールを削除してください。";
	public string q05 = "削除したプロフィールは復元できません。 \n\n選択したプロフィールを削除しますか？";
	public string q06 = "ゲームを終了しますか？";
	
	public string sim = "はい";
	public string cancel = "キャンセル";
	public string exit = "終了";
	
	public string pro01 = "プロフィールを削除";
	public string pro02 = "プロフィールをロード";
	
	public string st00 = "プレイ";
	
	public string st01 = "解像度選択";
	public string st02 = "グラフィックス クオリティ";
	public string stq1 = "速度重視";
	public string stq2 = "標準";
	public string stq3 = "最高";
	public string st03 = "言語";
	/// <summary>
	/// Each language name is written in its own language rather than in Japanese, so these nine
	/// entries read the same whatever the rest of this class says.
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
	
	public string st04 = "ウィンドウ モード";
	
	public string ed01 = "マップをテストする";
	public string ed02 = "マップエディターを終了する";
	public string ed03 = "マップをやり直す";
	public string ed04 = "テクスチャを選択";
	public string ed05 = "テクスチャをペイントする";
	public string ed06 = "高度を編集";
	public string ed07 = "木を植える";
	public string ed08 = "建物を配置";
	public string ed09 = "資材リスト (プレイ中)";
	public string ed10 = "テストリスト (プレイ中)";
	public string ed11 = "空と太陽";
	public string ed12 = "固定アンカーを設置";
	public string ed13 = "マップを保存";
	public string ed14 = "カスタムマップを開く";
	
	public string ed101 = "新規マップ設定";
	public string ed102 = "地面の高度： ";
	public string ed103 = "水面の高度： ";
	public string ed104 = "川幅： ";
	public string ed105 = "ベーステクスチャ";
	public string ed201 = "利用可能な資材を選択 (プレイ中)";
	public string ed301 = "テスト項目を設定 (プレイ中)";
	public string ed401 = "空";
	public string ed402 = "霧の視認距離";
	public string ed403 = "霧の色";
	public string ed404 = "環境色";
	public string ed501 = "マップを保存";
	public string ed502 = "ファイル名：";
	public string ed601 = "保存したカスタムマップを開く";
	public string ed602 = "選択中のファイル： ";
	/// <summary>
	/// In a C# string literal '\\' produces a single backslash, so the displayed folder path shows
	/// one '\' before 'custom folder'.
	/// </summary>
	public string ed603 = "（カスタムマップの保存先： \\custom folder）";
	
	public string ed701 = "カスタムマップ";
	public string ed702 = "新規マップ作成";
	public string ed703 = "保存マップを開く";
	
	public string custom = "カスタムマップ";
	/// <summary>
	/// vento_nivel and terremoto_nivel hold the same text. They are separate fields, so changing
	/// one does not change the other.
	/// </summary>
	public string vento_nivel = "レベル";
	public string terremoto_nivel = "レベル";
	
	public string unlocked = "解除済みマップをプレイ";
	public string mensagem94 = "最低限のサイズが必要です";
	public string mensagem95 = "障害物があります";
	public string mensagem96 = "選択されていません";

	public string q07 = "このプロフィールは使用中です。 \n別のプロフィールに切り替えると、このプロフィールを削除することができます。";
	
	public string ed51 = "マップを編集";
	public string ed52 = "保存しています";
	public string ed53 = "お待ちください‥";
	public string ed54 = "マップを開いています";
	public string ed55 = "高度を編集";
	public string ed56 = "（左クリックで上げる、[Shift]＋左クリックで下げる）";
	public string ed57 = "地面をペイント";
	public string ed58 = "樹木を植える";
	public string ed59 = "（左クリックで設置、[Shift]＋左クリックで削除）";
	public string ed60 = "建物を編集";
	public string ed61 = "（左クリックで回転、右クリックで削除）";
	public string ed62 = "固定高度";
	public string ed63 = "固定アンカー";
	public string ed64 = "（左クリックでアンカーを削除）";
	public string ed65 = "オブジェクト選択";
	public string ed66 = "樹木を選択";
	public string ed67 = "素材を選択";
	public string ed68 = "ブラシのサイズ： ";
	public string ed69 = "強度： ";
	public string ed70 = "固定高度： ";
	
	public string m106 = "カスタムマップをプレイ";
	
	public string f12 = "世界記録";
	public string f13 = "レベルスコア";
	public string f14 = "トータルスコア";
	
	public string wr1 = "世界記録";
	public string wr2 = "最低コストブリッジ";
	public string wr3 = "最少使用部材数";
	public string wr4 = "最軽量ブリッジ";
	public string pagina = "ページ";
	public string records = "個の記録";
	public string ante_page = "前のページ";
	public string prox_page = "次のページ";
	public string lista_rank1 = "世界ランキング： コスト";
	public string lista_rank2 = "世界ランキング： 部材数";
	public string lista_rank3 = "世界ランキング： 総重量";
	
	public string fi00 = "完了";
	public string fi01 = "おめでとうございます";
	public string fi02 = "ゲームをクリアしました！";
	public string fi03 = "あなたの最終スコア： ";
	public string fi04 = "世界ランキングにおける順位： ";
	
	/// <summary>
	/// A single currency symbol meant to be combined with cost values. The cost labels above, such
	/// as m3002 and f04, do not include it.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "（記録はありません）";
	
	public string q08 = "エディターを終了すると、保存していない変更部分はすべて破棄されます。 \n\n終了してよろしいですか？";
	public string q09 = "新規マップをやり直すと、保存していない変更部分はすべて破棄されます。 \n\nやり直してよろしいですか？";
	public string q10 = "マップを開くと、保存していない変更部分はすべて破棄されます。 \n\nマップを開きますか？";
	
	public string efeitos = "カメラエフェクト";
	
	public string sombra = "影を描画";
	
	public string copy1 = "アクティベーション回数が限度を超えました。カスタマーサポートへお問い合わせください。Error 42";
	public string copy2 = "アクティベーション出来ません。サーバーと接続出来ませんでした。";
	
	public string mensagem97 = "デッキを作るにはミラーモードが必要です";
	public string mensagem98 = "デッキはグリッドレベル1に作成する必要があります";
	public string mensagem99 = "ミラーアンカーが見つかりませんでした";
	public string mensagem100 = "資材が足りません";
	public string e01b = "複雑な構造物";
	public string q11 = "同じ名前のファイルがあります。 \nファイルを上書きしますか？";
	public string pausa2 = "再開";
	public string ed71 = "マップを開く";
	public string ed72 = "高度を編集： 指定値を0に固定";
	public string ed73 = "ファイルを削除";
	/// <summary>
	/// The trailing \n puts the map name on its own line below the question when the name is
	/// appended.
	/// </summary>
	public string q12 = "削除したマップは復旧できません。 \nカスタムマップを削除しますか：\n";
	public string q13 = "同じ名前のプロフィールがあります。 \n新しいプロフィール名を入力してください。";
	public string mapa_custom = "マップ";
	
	public string m5001b = "カラーモード";
	public string m5001bd = "通常のカラー表示";
	public string pp1 = "ブリッジ： ";
	public string pp2 = "予算：";
	public string del_susp = "サスペンションケーブルを削除";
	public string help_titulo_page5 = "ヘルプ";
	public string hint_page5 = "サスペンションケーブル";
	/// <summary>
	/// The triple \n leaves two blank lines between the explanation of the parabolic shape and the
	/// instruction on how to set it with the mouse.
	/// </summary>
	public string help_page5 = "\nサスペンションケーブル：\n\nサスペンションケーブルは最大荷重に耐えうるよう放物線を描くように張ります。\n\n\nその為にケーブルの開始位置と終了位置を指定した後に、マウスを手前にドラッグして張り具合を設定してください。";
	public string obj_grupo1 = "オブジェクト／郊外";
	public string obj_grupo2 = "オブジェクト／都市";
	public string obj_grupo3 = "オブジェクト／アクセサリ";
	public string demo01 = "デモモードでは利用できません";
	/// <summary>
	/// Ends with '： ' so a list of available languages can be appended after the colon.
	/// </summary>
	public string instala01 = "次の言語バージョンを収録しています： ";
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
