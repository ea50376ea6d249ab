CREATE TABLE kart_grubu (kart_grup int PRIMARY KEY, tanim nvarchar(50));
CREATE TABLE kartlar (kartno bigint PRIMARY KEY, ad nvarchar(50), soyad nvarchar(50), sicil nvarchar(20), bolum nvarchar(50), kart_grup int);
