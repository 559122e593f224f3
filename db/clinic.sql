-- Clinic database schema (InterSystems Caché), run by the database stand-in at start.
-- stand-in: dates as text

-- Master, patient, login and accounting tables
CREATE TABLE Patient.Basic (
    ID INTEGER PRIMARY KEY,
    ステータスコード INTEGER,
    登録者 VARCHAR(50),
    登録日 DATE,
    登録時 VARCHAR(8),
    更新者 VARCHAR(50),
    更新日 DATE,
    更新時 VARCHAR(8),
    郵便番号 VARCHAR(10),
    住所１ VARCHAR(200),
    住所２ VARCHAR(200),
    電話番号 VARCHAR(20),
    携帯電話 VARCHAR(20),
    Fax番号 VARCHAR(20),
    初診科目 VARCHAR(20),
    初診分類 VARCHAR(20),
    現在主科目 VARCHAR(20),
    請求先 VARCHAR(20),
    医師 VARCHAR(20),
    フォルダID VARCHAR(20),
    個人情報保護レベル VARCHAR(10),
    患者続柄 VARCHAR(20),
    大分類 VARCHAR(20),
    小分類 VARCHAR(20),
    EMail VARCHAR(100),
    関連ID VARCHAR(20),
    紹介元 VARCHAR(100),
    関連病院 VARCHAR(100),
    地域コード VARCHAR(20),
    ref医療機関マスター VARCHAR(20),
    患者サマリ_患者生年月日 DATE,
    患者サマリ_患者アルフ VARCHAR(100),
    患者サマリ_患者カナ VARCHAR(100),
    患者サマリ_患者旧ID VARCHAR(20),
    患者サマリ_患者年齢 VARCHAR(10),
    患者サマリ_患者ID VARCHAR(20),
    患者サマリ_患者名 VARCHAR(100),
    患者サマリ_患者性別 VARCHAR(10),
    事業所サマリ_ステータスコード VARCHAR(10),
    事業所サマリ_事業所コード VARCHAR(20),
    事業所サマリ_会社名 VARCHAR(100),
    事業所サマリ_カナ VARCHAR(100),
    事業所サマリ_郵便番号 VARCHAR(10),
    事業所サマリ_住所１ VARCHAR(200),
    事業所サマリ_住所２ VARCHAR(200),
    事業所サマリ_電話番号 VARCHAR(20),
    事業所サマリ_内線 VARCHAR(20),
    事業所サマリ_FAX VARCHAR(20),
    事業所サマリ_所属コード VARCHAR(20),
    事業所サマリ_所属名 VARCHAR(100),
    事業所サマリ_部署コード VARCHAR(20),
    事業所サマリ_部署名 VARCHAR(100),
    事業所サマリ_社員コード VARCHAR(20),
    患者サマリ_患者カナトリム VARCHAR(100),
    患者ID VARCHAR(20),
    性別 VARCHAR(10)
);

CREATE TABLE Patient_Element.FormerName (
    ID INTEGER PRIMARY KEY,
    relPatient INTEGER REFERENCES "Patient.Basic"(ID),
    旧姓 VARCHAR(100),
    姓カナ VARCHAR(100),
    対象期間開始 DATE,
    対象期間終了 DATE
);

CREATE TABLE 患者.cls患者旧姓 (
    ID INTEGER PRIMARY KEY,
    KyuseiPati INTEGER,
    姓 VARCHAR(100)
);

CREATE TABLE 患者.cls患者続柄 (
    ID INTEGER PRIMARY KEY
);

CREATE TABLE システム.cls性別 (
    ID INTEGER PRIMARY KEY,
    コード VARCHAR(10),
    性別 VARCHAR(10)
);

CREATE TABLE システム.cls地域コードマスタ (
    ID INTEGER PRIMARY KEY
);

CREATE TABLE システム.cls大分類 (
    ID INTEGER PRIMARY KEY
);

CREATE TABLE システム.cls小分類 (
    ID INTEGER PRIMARY KEY
);

CREATE TABLE システム.clsMessage (
    ID INTEGER PRIMARY KEY
);

CREATE TABLE Insurance.Insurance (
    ID INTEGER PRIMARY KEY,
    患者ID VARCHAR(20),
    主保険フラグ INTEGER,
    対象期間開始 DATE,
    予備３ VARCHAR(500),
    ステータスコード INTEGER
);

CREATE TABLE Master_C00.Code (
    ID INTEGER PRIMARY KEY,
    TableID VARCHAR(10),
    Code INTEGER,
    Text VARCHAR(100)
);

CREATE TABLE Master_C00.LocalCode (
    ID INTEGER PRIMARY KEY,
    地域コード VARCHAR(20),
    郵便番号 VARCHAR(10),
    住所1 VARCHAR(200),
    住所2 VARCHAR(200),
    更新日付 TIMESTAMP,
    ステータス INTEGER
);

CREATE TABLE Acceptance.MstOffice (
    ID INTEGER PRIMARY KEY,
    JS_事業所コード VARCHAR(20),
    JS_会社名 VARCHAR(100),
    JS_カナ VARCHAR(100),
    JS_郵便番号 VARCHAR(10),
    JS_住所１ VARCHAR(200),
    JS_住所２ VARCHAR(200),
    JS_電話番号 VARCHAR(20),
    JS_FAX VARCHAR(20),
    JS_内線 VARCHAR(20),
    StatusCD INTEGER
);

CREATE TABLE Master_C01.AuthorityAccount (
    ID INTEGER PRIMARY KEY,
    Code INTEGER,
    Name VARCHAR(100),
    Account VARCHAR(50),
    Password VARCHAR(50),
    Status INTEGER
);

CREATE TABLE Master_C01.AuthorityGroup (
    ID INTEGER PRIMARY KEY,
    AuthorityLevel VARCHAR(20),
    Status INTEGER
);

CREATE TABLE Master_C01.DoctorManagement (
    ID INTEGER PRIMARY KEY,
    Code VARCHAR(20),
    Name VARCHAR(100)
);

CREATE TABLE Master_C03.MainInsuranceClass (
    ID INTEGER PRIMARY KEY,
    保険区分コード INTEGER,
    保険名称 VARCHAR(100)
);

CREATE TABLE Staff.Staff (
    ID INTEGER PRIMARY KEY,
    StaffID VARCHAR(20),
    Comp VARCHAR(20),
    Status INTEGER
);

CREATE TABLE Ward.BedMain (
    ID INTEGER PRIMARY KEY,
    患者_患者ID VARCHAR(20),
    患者_患者名 VARCHAR(100),
    入院日 DATE,
    病棟名 VARCHAR(50),
    科目階分類 VARCHAR(50),
    病室名 VARCHAR(50),
    ベッド名 VARCHAR(50),
    ベッド分類 VARCHAR(20),
    ベッド差額 INTEGER
);

-- 開始日/終了日 are timestamps: a date-only value compares as its midnight (COLLATE TIMESTAMP, stubs/DbServer/Functions.cs).
CREATE TABLE AccountingInPatient.PtMain (
    ID INTEGER PRIMARY KEY,
    会計種別 INTEGER,
    患者ID VARCHAR(20),
    患者名称 VARCHAR(100),
    開始日 TIMESTAMP COLLATE TIMESTAMP,
    終了日 TIMESTAMP COLLATE TIMESTAMP,
    病棟名 VARCHAR(50),
    科目名 VARCHAR(50),
    病室名 VARCHAR(50),
    ベット名 VARCHAR(50),
    最終病室名 VARCHAR(100),
    会計作成日時 TIMESTAMP,
    保険 VARCHAR(50),
    保険負担 INTEGER,
    保険請求額 INTEGER,
    給食請求額 INTEGER,
    自費請求額 INTEGER,
    その他請求 INTEGER,
    請求合計 INTEGER,
    請求発行回数 INTEGER,
    最終請求発行日時 TIMESTAMP,
    作成者 VARCHAR(50),
    作成PC VARCHAR(50),
    StatusCD INTEGER,
    予備 VARCHAR(50)
);

CREATE TABLE AccountingInPatient.PtLine (
    ID INTEGER PRIMARY KEY,
    relPtMain INTEGER REFERENCES "AccountingInPatient.PtMain"(ID),
    発生先 INTEGER,
    請求種別 INTEGER,
    請求区分 INTEGER,
    請求分類コード VARCHAR(20),
    請求名称 VARCHAR(100),
    請求方法 INTEGER,
    開始日 TIMESTAMP,
    終了日 TIMESTAMP,
    単位 INTEGER,
    単位数 INTEGER,
    単価_ベッド差額 INTEGER,
    数量_期間日数 INTEGER,
    合計 INTEGER,
    コメント VARCHAR(200),
    作成日 TIMESTAMP,
    作成者 VARCHAR(50),
    作成PC VARCHAR(50),
    StatusCD INTEGER
);

-- Reception tables
CREATE TABLE Acceptance.Daily (
    ID INTEGER PRIMARY KEY,
    UkeDate DATE,
    LastUpdate TIMESTAMP
);

CREATE TABLE Acceptance.Header (
    ID INTEGER PRIMARY KEY,
    relDaily INTEGER REFERENCES "Acceptance.Daily"(ID),
    レコード番号 INTEGER,
    受付番号 INTEGER,
    受付日時 TIMESTAMP,
    予約番号 INTEGER,
    予約日時 TIMESTAMP,
    予約フラグ INTEGER,
    受診分類コード INTEGER,
    患者ID VARCHAR(20),
    氏名漢字 VARCHAR(100),
    氏名カナ VARCHAR(100),
    氏名英字 VARCHAR(100),
    患者生年月日 DATE,
    性別コード INTEGER,
    患者年齢年 INTEGER,
    患者年齢月 INTEGER,
    患者年齢日 INTEGER,
    カード書込情報 INTEGER,
    ステータスコード INTEGER,
    LastUpdate TIMESTAMP
);

CREATE TABLE Acceptance.Detail (
    ID INTEGER PRIMARY KEY,
    relHeader INTEGER REFERENCES "Acceptance.Header"(ID),
    受付番号 INTEGER,
    受付日時 TIMESTAMP,
    予約番号 INTEGER,
    予約日時 TIMESTAMP,
    予約フラグ INTEGER,
    詳細レコード番号 INTEGER,
    科目コード INTEGER,
    受付区分コード INTEGER,
    受付担当者コード VARCHAR(20),
    医師コード VARCHAR(20),
    保険区分コード INTEGER,
    基本請求項目コード INTEGER,
    被保険者氏名漢字 VARCHAR(100),
    問診ファイル番号 INTEGER,
    診療フラグ INTEGER,
    投薬フラグ INTEGER,
    検査フラグ INTEGER,
    会計フラグ INTEGER,
    会計番号 INTEGER,
    処理開始日時 TIMESTAMP,
    処理終了日時 TIMESTAMP,
    保留開始日時 TIMESTAMP,
    保留終了日時 TIMESTAMP,
    保留中フラグ INTEGER,
    フォルダ番号 INTEGER,
    フォルダ状態 INTEGER,
    カルテ出し状態フラグ INTEGER,
    カルテ印刷分類コード INTEGER,
    カルテ印刷状態コード INTEGER,
    指示書印刷分類コード INTEGER,
    指示書印刷状態コード INTEGER,
    作業状態 INTEGER,
    作業表印刷状態コード INTEGER,
    摘要 VARCHAR(200),
    取り扱い医院 VARCHAR(20),
    受付種別コード INTEGER,
    登録日時 TIMESTAMP,
    登録者コード INTEGER,
    登録者名称 VARCHAR(100),
    登録PGID VARCHAR(50),
    登録端末 VARCHAR(50),
    更新日時 TIMESTAMP,
    更新者コード INTEGER,
    更新者名称 VARCHAR(100),
    更新PGID VARCHAR(50),
    更新端末 VARCHAR(50),
    ステータスコード INTEGER,
    LastUpdate TIMESTAMP
);

CREATE TABLE Acceptance.ClassifyMaster (
    ID INTEGER PRIMARY KEY,
    受付区分コード INTEGER,
    受付キー VARCHAR(50)
);

CREATE TABLE Master_C04.AcceptanceClass (
    ID INTEGER PRIMARY KEY,
    Code INTEGER,
    AcpKey VARCHAR(50)
);

CREATE TABLE Patient.PatientIDIssueProperty (
    ID INTEGER PRIMARY KEY,
    ルールNo INTEGER,
    ルールタイトル VARCHAR(100),
    説明 VARCHAR(200),
    先頭桁 INTEGER,
    先頭開始 VARCHAR(20),
    先頭終了 VARCHAR(20),
    中間桁 INTEGER,
    中間開始 VARCHAR(20),
    中間終了 VARCHAR(20),
    カウント桁 INTEGER,
    カウント開始 VARCHAR(20),
    カウント終了 VARCHAR(20),
    チェックサム INTEGER,
    先頭ロック INTEGER,
    中間ロック INTEGER,
    禁止ID VARCHAR(200),
    ステータス INTEGER,
    登録日時 TIMESTAMP,
    登録者ID VARCHAR(20),
    登録者名称 VARCHAR(100),
    更新日時 TIMESTAMP,
    更新端末 VARCHAR(50),
    更新者ID VARCHAR(20),
    更新者名称 VARCHAR(100)
);

CREATE TABLE Patient_Clinic.Info (
    ID INTEGER PRIMARY KEY,
    relPatient INTEGER REFERENCES "Patient.Basic"(ID),
    カード発行日付 DATE,
    ステータスコード INTEGER
);

CREATE TABLE Patient_Acceptance.InsConfirm (
    ID INTEGER PRIMARY KEY,
    relInfo INTEGER REFERENCES "Patient_Clinic.Info"(ID),
    保険証名 VARCHAR(100),
    確認日 DATE,
    ステータスコード INTEGER
);

-- The database routines SEQ.Sequence_NextValue and Y_Uketsuke.Lock_LockOn/LockOff work on these.
CREATE TABLE SEQ.Sequence (
    ID INTEGER PRIMARY KEY,
    WhereCondition VARCHAR(50),
    Crrval INTEGER
);
INSERT INTO SEQ.Sequence (WhereCondition, Crrval) VALUES ('SEQ_AccptNo', 0);

CREATE TABLE Y_Uketsuke.Lock (
    ID INTEGER PRIMARY KEY
);
INSERT INTO Y_Uketsuke.Lock (ID) VALUES (1);
