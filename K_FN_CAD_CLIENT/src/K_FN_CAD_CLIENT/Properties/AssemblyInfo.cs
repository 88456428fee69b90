using System.Runtime.CompilerServices;

// 単体テスト (tests/K_FN_CAD_CLIENT.Tests) から内部クラス (CommonFunc, CommonCalc…) を呼ぶ
[assembly: InternalsVisibleTo("K_FN_CAD_CLIENT.Tests")]
