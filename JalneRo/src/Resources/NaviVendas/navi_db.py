# Makes the empty Navi Vendas database (navi_db.db) from navi_db.sql, with the municipalities of InkDB.001.sql in its
# cidade table. Run by JalneRo.csproj at build time: python3 navi_db.py <navi_db.sql> <InkDB.001.sql> <navi_db.db>
import os, re, sqlite3, sys

sql, ink, db = sys.argv[1:4]
if os.path.exists(db):
    os.remove(db)
conexao = sqlite3.connect(db)
conexao.executescript(open(sql, encoding='utf-8').read())
cidades = re.findall(r"\((\d{7}), '((?:[^']|'')*)', \d+, '([A-Z]{2})'\)", open(ink, encoding='utf-8').read())
conexao.executemany('INSERT INTO cidade (codigo_cidade, nome, uf) VALUES (?, ?, ?);', [(int(c), n.replace("''", "'"), uf) for c, n, uf in cidades])
conexao.commit()
conexao.close()
