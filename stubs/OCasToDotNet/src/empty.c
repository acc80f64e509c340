/* Replacement for OCasToDotNet.dll: empty; its dependency libOCasToDotNet.so holds the entry points. */
