namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// システム種別(syssetting.jsonのSysKindで指定します)
    /// </summary>
    public enum Systems
    {
        /// <summary>標識台帳(MEMO2014の基本版。本部ユーザーは本部メモを使います)</summary>
        標識 = 0,
        /// <summary>埼玉県版(道路附属物の埼玉台帳)</summary>
        埼玉,
        /// <summary>東京都版(交差点の東京台帳)</summary>
        東京,
        /// <summary>全標協版(全標協本部・支部への送信)</summary>
        全標協,
        /// <summary>ブラウザ版(ドングル認証)</summary>
        ブラウザ版,
        /// <summary>同じ画面を使う別システム(Ｎ災・免許入力)</summary>
        N_System,
    }

}
