// Stand-in for the host's common script: the pages only load it.
