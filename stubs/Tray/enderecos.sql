-- The Tray API paths JalneRo reads from config_key_value (Tray/Config/ClsTrayConfig.cs), after the API address typed on
-- the Tray settings screen (http://127.0.0.24:24087/web_api for the local replacement, stubs/Tray):
-- psql -h localhost -U postgres -d vendasoft -f stubs/Tray/enderecos.sql
DELETE FROM config_key_value WHERE key LIKE 'tray_url_%' AND key <> 'tray_url_publica_imagens' AND id_usuario IS NULL;
INSERT INTO config_key_value (key, value) VALUES
 ('tray_url_auth', 'auth'),
 ('tray_url_products', 'products'),
 ('tray_url_products_variants', 'products/variants'),
 ('tray_url_orders', 'orders'),
 ('tray_url_brands', 'products/brands'),
 ('tray_url_categories', 'categories'),
 ('tray_url_product_images', 'products/{id_produto_tray}/images'),
 ('tray_url_variant_images', 'products/variants/{id_variacao_tray}/images');
