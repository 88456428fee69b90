// CommonConstant の列挙型 (COMMAND_ID, EVENT, MOUSE_BTN, ELEMENT…) は全ファイルで修飾なしに使われる
global using static K_FN_CAD_CLIENT.Common.CommonConstant;
